using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace BrataLia.Commands
{
    /// <summary>
    /// A command that also knows how to execute itself asynchronously and notify when it has started
    /// and completed execution.
    /// </summary>
    public interface IAsyncCommand : ICommand
    {
        /// <summary>
        /// Gets all of the tasks that are currently executing.
        /// </summary>
        IEnumerable<Task> RunningTasks { get; }
        /// <summary>
        /// Executes asynchronously
        /// </summary>
        Task ExecuteAsync(object parameter);
        /// <summary>
        /// Determines whether this instance can execute.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can execute; otherwise, <c>false</c>.
        /// </returns>
        bool CanExecute();
    }

    /// <summary>
    /// A command that also knows how to execute itself asynchronously and notify when it has started
    /// and completed execution.
    /// </summary>
    /// <typeparam name="T">The type of command parameter that this command accepts</typeparam>
    public interface IAsyncCommand<in T> : ICommand
    {
        /// <summary>
        /// Gets all of the tasks that are currently executing.
        /// </summary>
        IEnumerable<Task> RunningTasks { get; }
        /// <summary>
        /// Executes asynchronously
        /// </summary>
        Task ExecuteAsync(T parameter);
        /// <summary>
        /// Determines whether this instance can execute.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can execute; otherwise, <c>false</c>.
        /// </returns>
        bool CanExecute(T parameter);
    }
}
