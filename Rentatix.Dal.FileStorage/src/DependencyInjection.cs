/*
 * Maps each repository interface and the SQLite service to a concrete type in Xamarin.Forms
 * DependencyService, so callers get them with DependencyService.Get. Inject must run before any
 * repository is requested.
 */
using Rentatix.Application.Repositories;
using Rentatix.Dal.FileStorage.Repositories.Implementations;
using Rentatix.Dal.FileStorage.SQLite;
using Xamarin.Forms;

namespace Rentatix.Dal.FileStorage
{
    public static class DependencyInjection
    {
        public static void Inject()
        {
            // Every repository constructor resolves ISQLiteService, so this registration has to be
            // in place before the first repository is fetched.
            DependencyService.Register<ISQLiteService, SQLiteService>();

            DependencyService.Register<IAppSettingsRepository, AppSettingsRepository>();
            DependencyService.Register<IBiometricUserRepository, BiometricUserRepository>();
            DependencyService.Register<IQARepository, QARepository>();
            DependencyService.Register<IUserRepository, UserRepository>();
            DependencyService.Register<IFavoriteStoreRepository, FavoriteStoreRepository>();
            DependencyService.Register<IUserSettingsRepository, UserSettingsRepository>();
            DependencyService.Register<IVersionRepository, VersionRepository>();
            DependencyService.Register<ILoyaltyRepository, LoyaltyRepository>();
            DependencyService.Register<ICardRepository, CardRepository>();
        }
    }

}
