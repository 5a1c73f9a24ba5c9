using System;
using System.Threading.Tasks;
using JalbeRa.Definitions.Exceptions;
using JalbeRa.Definitions.Services;
using Xamarin.Forms;

namespace JalbeRa.Services.Implementations
{
    /// <summary>
    /// Runs an action and keeps its exception from reaching the caller: a cancellation is dropped,
    /// an expired session or an unavailable network raises its event, anything else goes to the
    /// reporting service.
    /// </summary>
    public class ExceptionHandlingService : IExceptionHandlingService
    {
        private static IReportingErrorService _reportingErrorService => DependencyService.Get<IReportingErrorService>();
        private static IJalbeRaEventsService _eventsService => DependencyService.Get<IJalbeRaEventsService>();

        public void Handle(Action action)
        {
            try
            {
                action();
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception exception)
            {
                _ = Report(exception);
            }
        }

        public async Task HandleAsync(Func<Task> task)
        {
            try
            {
                await task();
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception exception)
            {
                await Report(exception);
            }
        }

        private static Task Report(Exception exception)
        {
            // The app listens to these two events and tells the user (sign-in again, no internet).
            if (exception is SessionExpiredException sessionExpired)
                _eventsService?.SessionExpired(sessionExpired);
            else if (exception is NetworkUnavailableException networkUnavailable)
                _eventsService?.NetworkUnavailable(networkUnavailable);
            else
                return _reportingErrorService?.ReportAsync(exception) ?? Task.CompletedTask;

            return Task.CompletedTask;
        }
    }
}
