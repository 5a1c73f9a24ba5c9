namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a parent window locator.
    /// </summary>
    public interface IParentWindowLocatorService
    {
        /// <summary>
        /// Gets the parent android window.
        /// </summary>
        /// <returns>The parent window.</returns>
        object GetCurrentParentWindow();
    }
}
