/*
 * Defines the production feature-flag set: the constructor fills the base class's FeatureToggles
 * map with a single entry that turns FirebaseAutomaticTracking off.
 */
using Rentatix.Services.FeatureToggles.Implementations;
using System.Collections.Generic;

namespace Rentatix.Services.MELLARIX.FeatureToggles
{
    public class FeatureTogglesProdService : BaseFeatureTogglesService
    {
        public FeatureTogglesProdService()
        {
            FeatureToggles = new Dictionary<string, bool>
            {
                {"FirebaseAutomaticTracking", false},
            };
        }
    }
}
