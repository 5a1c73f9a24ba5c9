/*
 * Registers the application's caches, factories, services and use cases with the Xamarin.Forms
 * DependencyService, so the rest of the app can resolve them by interface through
 * DependencyService.Get. Inject must run at startup before any of these types is requested,
 * because a lookup made earlier finds no registration. Register<TInterface, TImpl> only records
 * the type, and with the default fetch target the first Get creates one instance that later Gets
 * share. The useFakeData flag changes just one registration, the single sign-on service, and
 * leaves every other mapping the same.
 */
using Rentatix.Application.Caches;
using Rentatix.Application.Caches.Implementations;
using Rentatix.Application.Data;
using Rentatix.Application.Factory;
using Rentatix.Application.Factory.Implementations;
using Rentatix.Application.Services;
using Rentatix.Application.Services.Authentication;
using Rentatix.Application.Services.Authentication.Implementations;
using Rentatix.Application.Services.Biometric;
using Rentatix.Application.Services.Biometric.Implementations;
using Rentatix.Application.Services.BrowserService;
using Rentatix.Application.Services.Coupons;
using Rentatix.Application.Services.Coupons.Implementations;
using Rentatix.Application.Services.Implementations;
using Rentatix.Application.Services.Implementations.BrowserService;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.Services.ResiliencyService.Implementations;
using Rentatix.Application.Services.StoresService;
using Rentatix.Application.Services.StoresService.Implementations;
using Rentatix.Application.Services.UserService.Implementations;
using Rentatix.Application.Services.UserServices;
using Rentatix.Application.UseCases.Accounts;
using Rentatix.Application.UseCases.Accounts.Implementations;
using Rentatix.Application.UseCases.AppManagement;
using Rentatix.Application.UseCases.AppManagement.Implementations;
using Rentatix.Application.UseCases.Authentication;
using Rentatix.Application.UseCases.Authentication.Implementations;
using Rentatix.Application.UseCases.Biometric;
using Rentatix.Application.UseCases.Biometric.Implementations;
using Rentatix.Application.UseCases.Contents;
using Rentatix.Application.UseCases.Contents.Implementations;
using Rentatix.Application.UseCases.Country;
using Rentatix.Application.UseCases.Country.Implementations;
using Rentatix.Application.UseCases.Coupons;
using Rentatix.Application.UseCases.Coupons.Implementations;
using Rentatix.Application.UseCases.Loyalty;
using Rentatix.Application.UseCases.Loyalty.Implementations;
using Rentatix.Application.UseCases.QA;
using Rentatix.Application.UseCases.QA.Implementations;
using Rentatix.Application.UseCases.StoreLocator;
using Rentatix.Application.UseCases.StoreLocator.Implementations;
using Rentatix.Application.UseCases.Stores;
using Rentatix.Application.UseCases.Stores.Implementations;
using Rentatix.Application.UseCases.Version;
using Rentatix.Application.UseCases.Version.Implementations;
using Xamarin.Forms;

namespace Rentatix.Application
{
    public static class DependencyInjection
    {
        /// <summary>
        /// Returns nothing, and all of its effects are the registrations held by DependencyService.
        /// With the default false it registers SsoService for ISsoService, and with true it
        /// registers FakeSsoService instead.
        /// </summary>
        public static void Inject(bool useFakeData = false)
        {
            // The caches are registered as types, so with the default fetch target each one
            // resolves to a single shared instance created on first Get, and data cached there is
            // seen by every consumer.
            DependencyService.Register<IUserCache, UserCache>();
            DependencyService.Register<IContentCache, ContentCache>();
            DependencyService.Register<ILoyaltyCache, LoyaltyCache>();
            // RegisterSingleton stores this exact, already built object under its concrete type
            // rather than an interface, so consumers must request LeastRecentlyUsedCacheFactory
            // itself. Its constructor arguments are fixed at this point.
            DependencyService.RegisterSingleton(new LeastRecentlyUsedCacheFactory(5, 10));

            DependencyService.Register<IPublicClientApplicationFactory, PublicClientApplicationFactory>();

            //Services
            DependencyService.Register<IAccountService, AccountService>();
            DependencyService.Register<IBiometricUserService, BiometricUserService>();
            DependencyService.Register<IGetStoreMinimal, GetStoreMinimal>();
            DependencyService.Register<IGetStoresMinimal, GetStoresMinimal>();
            DependencyService.Register<IResiliencyService, ResiliencyService>();
            DependencyService.Register<IUserSettingsService, UserSettingsService>();
            DependencyService.Register<IBrowserService, BrowserService>();
            DependencyService.Register<IFavoriteStoreService, FavoriteStoreService>();

            // Only the SSO service has an alternative. The flag picks SsoService or FakeSsoService
            // for the same ISsoService key, so code that resolves ISsoService does not depend on
            // which one it gets. Both branches must keep registering ISsoService, or any consumer
            // that gets it would find nothing.
            if(!useFakeData)
                DependencyService.Register<ISsoService, SsoService>();
            else
                DependencyService.Register<ISsoService, FakeSsoService>();
            
            //Use Cases
            DependencyService.Register<ICheckVersion, CheckVersion>();
            DependencyService.Register<IIncreaseVersionValidationCount, IncreaseVersionValidationCount>();
            DependencyService.Register<IGetCustomer, GetCustomer>();
            DependencyService.Register<IGetFavoriteStoreLocation, GetFavoriteStoreLocation>();
            DependencyService.Register<IGetFavoriteStoreMinimalDetails, GetFavoriteStoreMinimalDetails>();
            DependencyService.Register<IGetFilterInformation, GetFilterInformation>();
            DependencyService.Register<ISignIn, SignIn>();
            DependencyService.Register<ISignOut, SignOut>();
            DependencyService.Register<ISignUp, SignUp>();
            DependencyService.Register<IIsValidTokenAvailable, IsValidTokenAvailable>();
            DependencyService.Register<IGetStoresPin, GetStoresPin>();
            DependencyService.Register<IGetStoreDetails, GetStoreDetails>();
            DependencyService.Register<IGetStoreGeneralServices, GetStoreGeneralServices>();
            DependencyService.Register<IGetStoreCosmeticBrands, GetStoreCosmeticBrands>();
            DependencyService.Register<IGetStoreAvailableJobs, GetStoreAvailableJobs>();
            DependencyService.Register<ISaveStoreDetailAsFavorite, SaveStoreDetailAsFavorite>();
            DependencyService.Register<IGetFavoriteStoreNumber, GetFavoriteStoreNumber>();
            DependencyService.Register<IRemoveFavoriteStore, RemoveFavoriteStore>();
            DependencyService.Register<ILoadEnvironment, LoadEnvironment>();
            DependencyService.Register<ILoadFeatureToggles, LoadFeatureToggles>();
            DependencyService.Register<ISaveEnvironment, SaveEnvironment>();
            DependencyService.Register<ISaveFeatureToggles, SaveFeatureToggles>();
            DependencyService.Register<IGetTileCollection, GetTileCollection>();
            
            DependencyService.Register<IVerifyDelayExpiration, VerifyDelayExpiration>();
            DependencyService.Register<ISaveLastSleepTimestamp, SaveLastSleepTimestamp>();
            DependencyService.Register<ILoadAppSettings, LoadAppSettings>();
            DependencyService.Register<ISaveLanguage, SaveLanguage>();
            // AppSessionData is created once here and stored under its concrete class. Every
            // Get<AppSessionData>() returns this same object, so state written into it by one part
            // of the app is visible to all others.
            DependencyService.RegisterSingleton(new AppSessionData());
            DependencyService.Register<IOpenApplicationOrStore, OpenApplicationOrStore>();

            DependencyService.Register<IActivateBiometry, ActivateBiometry>();
            DependencyService.Register<IDisableBiometry, DisableBiometry>();
            DependencyService.Register<IVerifyBiometrySettingsChanged, VerifyBiometrySettingsChanged>();
            DependencyService.Register<IGetBiometricSettings, GetBiometricSettings>();

            // Each line maps a different interface, and instances are only created on Get. Because
            // of this, grouping a service among the coupon use cases has no effect, as long as
            // Inject completes before the first lookup.
            DependencyService.Register<ICouponsService, CouponsService>();
            DependencyService.Register<IGetCoupons, GetCoupons>();
            DependencyService.Register<IClipAllCoupons, ClipAllCoupons>();
            DependencyService.Register<IClipUnclipCoupon, ClipUnclipCoupon>();

            DependencyService.Register<IGetMemberCardsAndPoints, GetMemberCardsAndPoints>();
            DependencyService.Register<IGetCardUserOffline, GetCardUserOffline>();
            DependencyService.Register<IGetMemberMostRecentCardWithPoints, GetMemberMostRecentCardWithPoints>();
            DependencyService.Register<IDeactivateMemberCard, DeactivateMemberCard>();
            DependencyService.Register<IGetMemberInfo, GetMemberInfo>();
            DependencyService.Register<IUpdateMemberInfo, UpdateMemberInfo>();
            DependencyService.Register<IGetLoyaltySummary, GetLoyaltySummary>();
            DependencyService.Register<IAddMemberCard, AddMemberCard>();
            DependencyService.Register<IRegisterMember, RegisterMember>();
            DependencyService.Register<IGetCardByNumber, GetCardByNumber>();
            DependencyService.Register<ILinkCardByNumber, LinkCardByNumber>();
            DependencyService.Register<IVerifyMembership, VerifyMembership>();
            DependencyService.Register<IGetHomeSummary, GetHomeSummary>();
            DependencyService.Register<IGetCountries, GetCountries>();
        }
    }
}
