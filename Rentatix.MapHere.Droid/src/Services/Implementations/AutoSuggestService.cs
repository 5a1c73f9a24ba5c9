/*
 * Fetches up to five place suggestions in Canada near a location from the HERE search engine, in
 * Canadian French or US English depending on the app language. The result arrives through a
 * callback built around the task completion source, while blank input completes immediately with
 * an empty list.
 */
using Com.Here.Sdk.Core;
using Com.Here.Sdk.Search;
using Rentatix.MapHere.Droid.Helpers;
using Rentatix.MapHere.Services;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using JalbeRa.Resources.TranslateService;

namespace Rentatix.MapHere.Droid.Services.Implementations
{
    #region Class

    public class AutoSuggestService : IAutoSuggestService
    {
        #region Fields

        private readonly SearchEngine _engine = new SearchEngine();

        #endregion

        #region Properties

        static ITranslateService _translateService => DependencyService.Get<ITranslateService>(default);

        #endregion

        #region Methods

        public Task<List<SuggestionResult>> Search(string search, Location centerLocation)
        {
            var tcs = new TaskCompletionSource<List<SuggestionResult>>();
            if (!string.IsNullOrEmpty(search))
            {
                var center = new GeoCoordinates(centerLocation.Latitude, centerLocation.Longitude);
                int maxItem = 5;
                // Any language other than French falls back to US English.
                var language = _translateService.Language.TwoLetterISOLanguageName == "fr" ? LanguageCode.FrCa : LanguageCode.EnUs;

                // MaxItems expects a Java Integer, so the int is boxed to a Java object first.
                SearchOptions searchOptions = new SearchOptions { LanguageCode = language, MaxItems = (Java.Lang.Integer)(Java.Lang.Object)maxItem };

                SuggestCallback suggestCallback = new SuggestCallback(tcs);

                List<CountryCode> countries = new List<CountryCode>();
                countries.Add(CountryCode.Can);
                // The area limits results to Canada around the caller's center coordinates.
                TextQuery query = new TextQuery(search, new TextQuery.Area(countries, center));
                _engine.Suggest(query, searchOptions, suggestCallback);
            }
            else
            {
                tcs.SetResult(new List<SuggestionResult>());
            }

            return tcs.Task;
        }
        #endregion
    }

    #endregion
}
