namespace Rentatix.MapHere
{
    #region Class

    /// <summary>
    /// A store marker on the map; IdentificationId comes back in HereMap.OnPinClicked.
    /// </summary>
    public class Pin
    {
        public Position Position { get; set; }

        public string IdentificationId { get; set; }

        public bool IsFavorite { get; set; }
    }

    #endregion
}
