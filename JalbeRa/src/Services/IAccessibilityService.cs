namespace JalbeRa.Services
{
    /// <summary>
    /// Provides centralized information about current accessability states for the app.
    /// </summary>
    public interface IAccessibilityService
    {
        /// <summary>
        /// Gets a value indicating whether the screen reader is currently active.
        /// </summary>
        bool IsScreenReaderActive();

        /// <summary>
        /// Gets a value indicating whether the screen reader allows app animations (true)
        /// or if the app should prevent animations (false).
        /// </summary>
        bool IsAccessibilityOverrideAllowed();
    }
}
