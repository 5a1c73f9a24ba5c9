/*
 * Wires the cryptography service into the Xamarin.Forms dependency container.
 */
using JalbeRa.Services;
using JalbeRa.Services.Implementations;
using Xamarin.Forms;

namespace Rentatix.Services
{
    /// <summary>
    /// Dependency injection.
    /// </summary>
    public static class DependencyInjection
    {
        #region Methods

        /// <summary>
        /// Inject.
        /// </summary>
        public static void Inject()
        {
            // Registers EcCryptographyService as the ICryptographyService implementation. Inject
            // must run before any DependencyService.Get<ICryptographyService>() call, or that
            // lookup will not resolve it.
            DependencyService.Register<ICryptographyService, EcCryptographyService>();
        }

        #endregion
    }
}
