/*
 * Registers the API client factory and one implementation of each gateway interface with Xamarin's
 * DependencyService, choosing all real or all fake gateways from a single flag.
 */
using Rentatix.Application.Gateways;
using Rentatix.Gateway.APIClient.Gateways.Implementations;
using Rentatix.Gateway.APIClient.Gateways.Implementations.Accounts;
using Rentatix.Gateway.APIClient.Gateways.Implementations.AppManagement;
using Rentatix.Gateway.APIClient.Gateways.Implementations.Biometric;
using Rentatix.Gateway.APIClient.Gateways.Implementations.Contents;
using Rentatix.Gateway.APIClient.Gateways.Implementations.Coupons;
using Rentatix.Gateway.APIClient.Gateways.Implementations.Features;
using Rentatix.Gateway.APIClient.Gateways.Implementations.Loyalty;
using Xamarin.Forms;

namespace Rentatix.Gateway.APIClient
{
    public static class DependencyInjection
    {
        /// <summary>
        /// Call this once at startup. With useFakeData set to true, every gateway is fake; real and
        /// fake gateways are never mixed.
        /// </summary>
        public static void Inject(bool useFakeData = false)
        {
            // The factory is registered as one already built instance in both modes, so everything
            // that resolves IApiClientFactory shares its cached clients, and a ResetClients call
            // affects them all.
            DependencyService.RegisterSingleton<IApiClientFactory>(new ApiClientFactory());

            if (!useFakeData)
            {
                // Register takes types, not instances; DependencyService creates each gateway when
                // it is first resolved, which requires a parameterless constructor.
                DependencyService.Register<IApiGateway, ApiGateway>();
                DependencyService.Register<IAccountApiGateway, AccountApiGateway>();
                DependencyService.Register<IContentApiGateway, ContentApiGateway>();
                DependencyService.Register<IBiometricApiGateway, BiometricApiGateway>();
                DependencyService.Register<IAppManagementApiGateway, AppManagementApiGateway>();
                DependencyService.Register<IFeaturesApiGateway, FeaturesApiGateway>();
                DependencyService.Register<ILoyaltyApiGateway, LoyaltyApiGateway>();
                DependencyService.Register<ICouponsApiGateway, CouponsApiGateway>();
            }
            else
            {
                // Maps the same eight interfaces as the real branch, one to one, so code resolving
                // any gateway works in either mode.
                DependencyService.Register<IApiGateway, FakeApiGateway>();
                DependencyService.Register<IAccountApiGateway, FakeAccountApiGateway>();
                DependencyService.Register<IContentApiGateway, FakeContentApiGateway>();
                DependencyService.Register<IBiometricApiGateway, FakeBiometricApiGateway>();
                DependencyService.Register<IAppManagementApiGateway, FakeAppManagementApiGateway>();
                DependencyService.Register<IFeaturesApiGateway, FakeFeaturesApiGateway>();
                DependencyService.Register<ILoyaltyApiGateway, FakeLoyaltyApiGateway>();
                DependencyService.Register<ICouponsApiGateway, FakeCouponsApiGateway>();
            }
        }
    }
}
