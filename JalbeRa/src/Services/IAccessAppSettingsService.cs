namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a access to app settings service.
    /// </summary>
    public interface IAccessAppSettingsService
    {
        /// <summary>
        /// Opens the settings.
        /// </summary>
        void OpenSettings();

        /// <summary>
        /// Opens the notifications.
        /// </summary>
        void OpenNotifications();
    }
}
