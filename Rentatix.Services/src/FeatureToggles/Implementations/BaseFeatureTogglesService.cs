/*
 * Stores feature flags by name in an assignable dictionary. Setting a flag only updates names
 * already present, and lookups treat unknown names as off.
 */
using System.Collections.Generic;
using JalbeRa.Services;

namespace Rentatix.Services.FeatureToggles.Implementations
{
    public abstract class BaseFeatureTogglesService : IFeatureTogglesService
    {
        #region Properties

        /// <summary>
        /// Must be assigned before either method is called. A null key throws.
        /// </summary>
        public Dictionary<string, bool> FeatureToggles { get; set; }

        #endregion

        #region Methods

        public void SetFeatureToggleValue(string featureName, bool value)
        {
            // Unknown names are ignored, so whoever fills the dictionary fixes the set of toggles.
            if (FeatureToggles.ContainsKey(featureName))
            {
                FeatureToggles[featureName] = value;
            }
        }

        public bool IsFeatureActivated(string featureName)
        {
            if (FeatureToggles.TryGetValue(featureName, out var isEnable))
            {
                return isEnable;
            }

            // For example, IsFeatureActivated("missing") returns false.
            return false;
        }

        #endregion
    }
}
