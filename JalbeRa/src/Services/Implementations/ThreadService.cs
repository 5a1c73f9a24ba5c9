/*
 * Forwards each main-thread call to the Xamarin.Essentials MainThread API. Overloads cover sync
 * and async work, with or without a result, so callers can await UI work through an interface.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace JalbeRa.Services.Implementations
{
    public class ThreadService : IThreadService
    {
        public Task InvokeOnMainThreadAsync(Action action) => MainThread.InvokeOnMainThreadAsync(action);

        public Task<T> InvokeOnMainThreadAsync<T>(Func<T> func) => MainThread.InvokeOnMainThreadAsync(func);

        public Task InvokeOnMainThreadAsync(Func<Task> action) => MainThread.InvokeOnMainThreadAsync(action);

        public Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> func) => MainThread.InvokeOnMainThreadAsync(func);
    }
}
