namespace Rentatix.Services.BuildConfigs
{
    public interface IBuildConfigsService
    {
        #region Properties

        /// <summary>
        /// Build flavor the app was compiled for; separate from the runtime environment.
        /// </summary>
        Enums.BuildEnum Build { get; }

        /// <summary>
        /// APP Center Key for Android app.
        /// </summary>      
        string AndroidAppCenter { get; }

        /// <summary>
        /// App Center key for the iOS app, counterpart of AndroidAppCenter.
        /// </summary>
        string iOSAppCenter { get; }

        /// <summary>
        /// This application key is used when the application's sdk is setting its key.
        /// </summary>
        string HEREiOSAccessKeyId { get; }

        /// <summary>
        /// HERE KEY SECRET
        /// </summary>
        string HEREiOSAccessKeySecret { get; }

        /// <summary>
        /// PELDEFEN APPVERSION
        /// </summary>
        string PELDEFENAppVersion { get; }

        /// <summary>
        /// PELDEFEN APIKEY
        /// </summary>
        string PELDEFENApiKey { get; }

        #endregion
    }
}
