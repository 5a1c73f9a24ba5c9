using System;
using System.Threading.Tasks;

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a thread service.
    /// </summary>
    public interface IThreadService
    {
        /// <summary>
        /// The method to invoke on main thread.
        /// </summary>
        /// <param name="action">The action.</param>
        Task InvokeOnMainThreadAsync(Action action);

        /// <summary>
        /// The method to invoke on main thread.
        /// </summary>
        /// <typeparam name="T">The type of actions to perform.</typeparam>
        /// <param name="func">The execute function.</param>
        Task<T> InvokeOnMainThreadAsync<T>(Func<T> func);

        /// <summary>
        /// The method to invoke on main thread
        /// </summary>
        /// <param name="action">The action.</param>
        Task InvokeOnMainThreadAsync(Func<Task> action);

        /// <summary>
        /// The method to invoke on main thread.
        /// </summary>
        /// <typeparam name="T">The type of actions to perform.</typeparam>
        /// <param name="func">The execute function.</param>
        Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> func);
    }
}
