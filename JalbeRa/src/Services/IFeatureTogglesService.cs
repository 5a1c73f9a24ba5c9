using System.Collections.Generic;

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines toggling features service.
    /// </summary>
    public interface IFeatureTogglesService
    {
        /// <summary>
        /// Gets or sets the feature toggles.
        /// </summary>
        /// <value>The feature toggles.</value>
        Dictionary<string, bool> FeatureToggles { get; set; }

        /// <summary>
        /// Determines whether [is feature activated] [the specified feature name].
        /// </summary>
        /// <param name="featureName">Name of the feature.</param>
        /// <returns>
        ///   <c>true</c> if [is feature activated] [the specified feature name]; otherwise, <c>false</c>.
        /// </returns>
        bool IsFeatureActivated(string featureName);

        /// <summary>
        /// Sets the value of feature toggle.
        /// </summary>
        /// <param name="featureName">Name of the feature.</param>
        /// <param name="value">if set to <c>true</c> [value].</param>
        void SetFeatureToggleValue(string featureName, bool value);
    }
}
