namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a brightness.
    /// </summary>
    public interface IBrightnessService
    {
        /// <summary>
        /// Sets the max brightness.
        /// </summary>
        void SetMaxBrightness();

        /// <summary>
        /// Restores the brightness.
        /// </summary>
        void RestoreBrightness();
    }
}
