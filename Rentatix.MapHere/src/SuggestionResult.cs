using Xamarin.Essentials;

namespace Rentatix.MapHere
{
    #region Class

    /// <summary>
    /// An address suggested for the search text, with the place it points to.
    /// </summary>
    public class SuggestionResult
    {
        public string Address { get; set; }

        public Location Coordinates { get; set; }
    }

    #endregion
}
