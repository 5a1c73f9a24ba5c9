namespace Rentatix.Definitions.Constants
{
    /// <summary>
    /// Keys of the entries kept in the least recently used cache.
    /// </summary>
    public static class CacheKeys
    {
        public const string Countries = "Countries";
    }
}
