using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Rentatix.MapHere.Services
{
    #region Interface

    /// <summary>
    /// Address suggestions for a search text, ranked around a centre.
    /// </summary>
    public interface IAutoSuggestService
    {
        Task<List<SuggestionResult>> Search(string search, Location centerLocation);
    }

    #endregion
}
