using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace JalbeRa.Services.Implementations
{
    /// <summary>
    /// Writes each reported exception, with its extra information, to the trace listeners.
    /// </summary>
    public class ReportingErrorService : IReportingErrorService
    {
        public Task ReportAsync(Exception exception)
        {
            Trace.TraceError(exception?.ToString());
            return Task.CompletedTask;
        }

        public Task ReportWithExtraInfoAsync(Exception exception, string extraInfo)
        {
            Trace.TraceError($"{exception}{Environment.NewLine}Extra info: {extraInfo}");
            return Task.CompletedTask;
        }
    }
}
