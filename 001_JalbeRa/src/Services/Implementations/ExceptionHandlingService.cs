using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace JalbeRa.Services.Implementations
{
    /// <summary>
    /// Runs an action and keeps its exception from reaching the caller: a cancellation is dropped,
    /// anything else goes to the reporting service.
    /// </summary>
    public class ExceptionHandlingService : IExceptionHandlingService
    {
        private static IReportingErrorService _reportingErrorService => DependencyService.Get<IReportingErrorService>();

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
            => _reportingErrorService?.ReportAsync(exception) ?? Task.CompletedTask;
    }
}
