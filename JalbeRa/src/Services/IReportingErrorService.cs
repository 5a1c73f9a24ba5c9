using System;
using System.Threading.Tasks;

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a reporting error service.
    /// </summary>
    public interface IReportingErrorService
    {
        /// <summary>
        /// Reports the specified exception.
        /// </summary>
        /// <param name="exception">The exception.</param>
        Task ReportAsync(Exception exception);

        /// <summary>
        /// Reports the specified exception with extra information.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <param name="extraInfo">The extra information.</param>
        Task ReportWithExtraInfoAsync(Exception exception, string extraInfo);
    }
}
