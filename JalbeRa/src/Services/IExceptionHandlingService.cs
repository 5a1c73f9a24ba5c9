using System;
using System.Threading.Tasks;

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines an exception handling service.
    /// </summary>
    public interface IExceptionHandlingService
    {
        /// <summary>
        /// Handles a specified action.
        /// </summary>
        /// <param name="action">The action.</param>
        void Handle(Action action);

        /// <summary>
        /// Handles a specified task.
        /// </summary>
        /// <param name="task">The task.</param>
        Task HandleAsync(Func<Task> task);
    }
}
