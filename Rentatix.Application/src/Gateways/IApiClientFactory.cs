/*
 * Exposes several named Flurl clients as properties, one biometric client built asynchronously,
 * and a reset operation; the settings each client carries are left to implementations.
 */
using Flurl.Http;
using System.Threading.Tasks;

namespace Rentatix.Application.Gateways
{
    public interface IApiClientFactory
    {
        IFlurlClient StoreLocatorClient { get; }

        IFlurlClient AnonymousClient { get; }

        IFlurlClient AuthenticatedClient { get; }

        IFlurlClient Client { get; }

        IFlurlClient BiometricAnonymousClient { get; }

        IFlurlClient ContentClient { get; }

        Task<IFlurlClient> BiometricAuthenticatedClientAsync();

        void ResetClients();
    }
}
