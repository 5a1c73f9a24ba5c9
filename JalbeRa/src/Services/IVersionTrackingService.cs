namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a version tracking service.
    /// </summary>
    public interface IVersionTrackingService
    {
        /// <summary>
        /// Gets the current version of the application.
        /// </summary>
        /// <value>The current version.</value>
        string CurrentVersion { get; }
    }
}
