using System.Threading.Tasks;

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a general application store interface.
    /// </summary>
    public interface IApplicationStoreService
    {
        /// <summary>
        /// Opens the app if it is already installed.
        /// Otherwise opens the application store.
        /// </summary>
        /// <param name="packageName">The app package name.</param>
        /// <param name="appId">The app id in the app store.</param>
        Task OpenApplicationOrStoreAsync(string packageName, string appId);
    }
}
