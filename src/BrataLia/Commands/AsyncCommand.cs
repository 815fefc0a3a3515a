using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;

namespace BrataLia.Commands
{
   /// <summary>
   /// Base of the button commands. Each run is listed in RunningTasks while it lasts, so a window
   /// can watch a run start and await it; a failure surfaces through that task.
   /// </summary>
   public abstract class AsyncCommand : IAsyncCommand
   {
      public ObservableCollection<Task> RunningTasks { get; } = new ObservableCollection<Task>();

      IEnumerable<Task> IAsyncCommand.RunningTasks => RunningTasks;

      public event EventHandler CanExecuteChanged
      {
         add => CommandManager.RequerySuggested += value;
         remove => CommandManager.RequerySuggested -= value;
      }

      public abstract bool CanExecute();

      public abstract Task ExecuteAsync(object parameter);

      bool ICommand.CanExecute(object parameter) => CanExecute();

      async void ICommand.Execute(object parameter)
      {
         var task = YieldThenExecuteAsync(parameter);
         RunningTasks.Add(task);
         CommandManager.InvalidateRequerySuggested();
         try
         {
            await task;
         }
         catch
         {
            // The exception stays on the task, where whoever watches RunningTasks observes it.
         }
         finally
         {
            RunningTasks.Remove(task);
            CommandManager.InvalidateRequerySuggested();
         }
      }

      /// <summary>
      /// Yields first, so the run is listed in RunningTasks, and a watcher has attached its
      /// progress and cancellation, before the command's first step reports anything.
      /// </summary>
      private async Task YieldThenExecuteAsync(object parameter)
      {
         await Task.Yield();
         await ExecuteAsync(parameter);
      }
   }
}
