// Stand-in for Xamarin.Essentials.MainThread: runs work on the main thread through Xamarin.Forms'
// Device.BeginInvokeOnMainThread (the platform's dispatcher), inline when already on it.
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        /// <summary>
        /// Decided through Xamarin.Forms' Device, whereas Essentials asks Android's main Looper
        /// directly.
        /// </summary>
        public static bool IsMainThread => !Device.IsInvokeRequired;

        public static Task InvokeOnMainThreadAsync(Action action) =>
            InvokeOnMainThreadAsync(() => { action(); return true; });

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<T> func)
        {
            var completion = new TaskCompletionSource<T>();
            void Run()
            {
                try { completion.SetResult(func()); }
                catch (Exception ex) { completion.SetException(ex); }
            }

            if (IsMainThread)
                Run();
            else
                Device.BeginInvokeOnMainThread(Run);
            return completion.Task;
        }

        public static Task InvokeOnMainThreadAsync(Func<Task> funcTask) =>
            InvokeOnMainThreadAsync<Task>(funcTask).Unwrap();

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> funcTask) =>
            InvokeOnMainThreadAsync<Task<T>>(funcTask).Unwrap();
    }
}
