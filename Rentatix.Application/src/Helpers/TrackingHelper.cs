namespace Rentatix.Application.Helpers
{
    public static class TrackingHelper
    {
        /// <summary>
        /// One tracking value naming a store by its number and its name.
        /// </summary>
        public static string FormatStoreNumber(string number, string name) => $"{number} - {name}";
    }
}
