using Flurl.Http;
using Rentatix.Gateway.APIClient.Models;
using Rentatix.Gateway.API.Gateways;
using Rentatix.Definitions.Exceptions;
using Rentatix.Resources.Texts;
using Rentatix.Services.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using JalbeRa.Services;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations
{
    public static class ApiGatewayHelper
    {
        static IEventsService _eventsService => DependencyService.Get<IEventsService>();
        static IReportingErrorService _reportingErrorService => DependencyService.Get<IReportingErrorService>();

        /// <summary>
        /// Runs func and rethrows FlurlHttpException in one of three forms: unchanged when there is
        /// no response, a business-rule message from the body, or a generic message that includes
        /// the status code. With callEventService set, a service-unavailable answer first raises the
        /// ServiceUnavailable event.
        /// </summary>
        public static async Task<T> HandleHttpExceptionsAsync<T>(Func<Task<T>> func, bool callEventService = true)
        {
            try
            {
                return await func();
            }
            catch (FlurlHttpException exception)
            {
                // With no response (a timeout or no connection), the body cannot be read, so the
                // original exception is rethrown.
                if (exception.Call?.Response == null)
                {
                    // The report call is not awaited, so a failure while reporting does not
                    // replace the original exception.
                    if (Connectivity.NetworkAccess != NetworkAccess.None)
                        _reportingErrorService.ReportAsync(exception);

                    throw;
                }

                var statusCode = exception.Call.Response.StatusCode;
                if (callEventService && statusCode == (int)HttpStatusCode.ServiceUnavailable)
                    _eventsService.ServiceUnavailable(new ServiceUnavailableException($"{MELLARIXTextResource.ErrorPage_Error500} {MELLARIXTextResource.ErrorPage_Description1}", exception));

                try
                {
                    var errorResponse = await exception.GetResponseJsonAsync<BaseApiResponse>();
                    HandleBaseApiResponse(errorResponse);

                    // Reached when the body parsed but carried no known rule violation; the when
                    // filter below lets this exception pass through unchanged.
                    throw new FlurlHttpException(exception.Call, exception.InnerException);
                }
                catch (FlurlParsingException parsingException)
                {
                    // A body that is not JSON is attached to the report to help diagnose it, and
                    // the parsing exception is rethrown.
                    var responseString = await exception.GetResponseStringAsync();
                    if (Connectivity.NetworkAccess != NetworkAccess.None)
                        _reportingErrorService.ReportWithExtraInfoAsync(parsingException, responseString);

                    throw; //Exception here that stop the process
                }
                catch (Exception ex) when (!(ex is FlurlHttpException))
                {
                    if (Connectivity.NetworkAccess != NetworkAccess.None)
                        _reportingErrorService.ReportAsync(ex);

                    throw new Exception($"{MELLARIXTextResource.ErrorPage_Error500} ({(int)statusCode} {statusCode})");
                }
            }
        }

        /// <summary>
        /// Throws only for status 'E' or 'F' with a violation coded WsError9007; every other
        /// response returns without doing anything.
        /// </summary>
        public static void HandleBaseApiResponse(BaseApiResponse response)
        {
            //status = 'F' est la cas particulier quand l API ne parvient pas du tous à effectuer le traitement ou qu'elle plante 
            if (response.Status == 'E' || response.Status == 'F')
            {
                // Comparing to true treats a null RuleViolations the same as an empty list.
                if (response.RuleViolations?.Any() == true)
                {
                    var ruleViolation = response.RuleViolations.FirstOrDefault(x => x.ErrorCode == "WsError9007");
                    if (ruleViolation != null)
                    {
                        throw new Exception(ruleViolation.ErrorMessage);
                    }
                }
            }
        }
    }
}
