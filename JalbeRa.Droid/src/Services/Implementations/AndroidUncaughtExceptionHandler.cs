/*
 * Sends unhandled exceptions from the AppDomain, unobserved tasks, the Android environment and
 * Java threads to the reporting error service. Each entry point is an async void handler that
 * awaits HandleAsync, which passes the exception to ReportAsync.
 */
using System;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Lang;
using Xamarin.Forms;
using JalbeRa.Services;
using Exception = System.Exception;
using Object = Java.Lang.Object;
using Thread = Java.Lang.Thread;

namespace JalbeRa.Droid.Services.Implementations
{
    public class AndroidUncaughtExceptionHandler : Object, Thread.IUncaughtExceptionHandler, IUncaughtExceptionHandler
    {
        /// <summary>
        /// Resolved from DependencyService on every access, so each report goes to whatever
        /// implementation is registered at that moment.
        /// </summary>
        static IReportingErrorService _reportingErrorService => DependencyService.Get<IReportingErrorService>();

        public async void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject may be any object; values that are neither a Java nor a .NET
            // exception return without being reported.
            if (e.ExceptionObject is Java.Lang.Exception)
            {
                await HandleAsync((Java.Lang.Exception)e.ExceptionObject);
                return;
            }

            if (e.ExceptionObject is Exception)
            {
                await HandleAsync((Exception)e.ExceptionObject);
                return;
            }

        }

        public async void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            await HandleAsync(e.Exception);
        }

        public async void AndroidEnvironment_UnhandledException(object sender, RaiseThrowableEventArgs e)
        {
            await HandleAsync(e.Exception);
        }

        /// <summary>
        /// Called through Thread.IUncaughtExceptionHandler; the Throwable can go straight to
        /// HandleAsync because Java.Lang.Throwable derives from System.Exception.
        /// </summary>
        async void Thread.IUncaughtExceptionHandler.UncaughtException(Thread thread, Throwable exception)
        {
            await HandleAsync(exception);
        }

        private async Task HandleAsync(Exception exception)
        {
            await _reportingErrorService.ReportAsync(exception);
        }
    }
}
