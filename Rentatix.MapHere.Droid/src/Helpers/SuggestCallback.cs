/*
 * Turns a HERE search-suggestion callback into a list of SuggestionResult that is delivered
 * through a TaskCompletionSource. The whole body runs inside the exception-handling service from
 * DependencyService, so any exception thrown here reaches that service after the task is faulted.
 * A "no result" error completes the task with an empty list and does not fail it.
 */
using Com.Here.Sdk.Search;
using JalbeRa.Services;
using Rentatix.MapHere.Droid.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.MapHere.Droid.Helpers
{
    public class SuggestCallback
        : Java.Lang.Object, ISuggestCallback
    {
        private const int NoResultFoundErrorValue = 5;

        /// <summary>
        /// The service is resolved on every access and is not cached.
        /// </summary>
        private static IExceptionHandlingService _exceptionHandlingService => DependencyService.Get<IExceptionHandlingService>();
        private static void HandleException(Action action) => _exceptionHandlingService.Handle(action);

        TaskCompletionSource<List<SuggestionResult>> _tcs;

        public SuggestCallback(TaskCompletionSource<List<SuggestionResult>> tcs)
        {
            _tcs = tcs;
        }

        public void OnSuggestCompleted(SearchError error, IList<Suggestion> suggestions)
        {
            HandleException(() =>
            {
                if (error == null)
                {
                    List<SuggestionResult> results = new List<SuggestionResult>();

                    // When suggestions are null or empty, results stays an empty list and the task
                    // still completes.
                    if (suggestions?.Count > 0)
                    {
                        // Null suggestions and those without a Place are dropped, and each
                        // remaining one maps its address text and latitude/longitude into a
                        // Location.
                        results = suggestions
                            .Where(x => x?.Place != null)
                            .Select(x => new SuggestionResult()
                            {
                                Address = x.Place.Address.AddressText,
                                Coordinates = new Xamarin.Essentials.Location(x.Place.GeoCoordinates.Latitude, x.Place.GeoCoordinates.Longitude)
                            })
                            .ToList();
                    }

                    _tcs.SetResult(results);
                }
                else
                {
                    if (error.Value == NoResultFoundErrorValue)
                        _tcs.SetResult(new List<SuggestionResult>());
                    else
                    {
                        var exception = new Exception($"OnSuggestCompleted failed : {error}");
                        // TrySetException faults the task without throwing if it has already
                        // completed, and the rethrow hands the exception to the handling service.
                        _tcs.TrySetException(exception);
                        throw exception;
                    }

                }

            });
        }
    }
}
