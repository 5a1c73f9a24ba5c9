using System.Threading.Tasks;

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a wrapper/helper for xamarin essentials secure storage service.
    /// </summary>
    public interface IXamarijalbeRaSecureStorageService
    {
        /// <summary>
        /// Removes a values from the secure storage.
        /// </summary>
        /// <param name="key">The specified key.</param>
        bool Remove(string key);

        /// <summary>
        /// Saves key and value pair to the secure storage.
        /// </summary>
        /// <param name="key">The specified key.</param>
        /// <param name="value">The specified value.</param>
        Task SetAsync(string key, string value);

        /// <summary>
        /// Retrieves a given key per action from the secure storage.
        /// </summary>
        /// <param name="key">The key/id to query.</param>
        /// <returns>The result of the given action.</returns>
        Task<string> GetAsync(string key);
    }
}
