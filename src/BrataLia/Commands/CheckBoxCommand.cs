using System;
using System.Windows.Input;

namespace BrataLia.Commands
{
   /// <summary>
   /// Runs an action; it can always execute, so CanExecuteChanged never fires.
   /// </summary>
   public class CheckBoxCommand : ICommand
   {
      private readonly Action _execute;

      public CheckBoxCommand(Action execute) => _execute = execute;

      public event EventHandler CanExecuteChanged { add { } remove { } }

      public bool CanExecute(object parameter) => true;

      public void Execute(object parameter) => _execute();
   }
}
