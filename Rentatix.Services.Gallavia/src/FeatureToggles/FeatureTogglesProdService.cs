/*
 * Production toggle set: the constructor assigns FeatureToggles a dictionary holding two flags,
 * both turned off.
 */
using System.Collections.Generic;
using Rentatix.Services.FeatureToggles.Implementations;

namespace Rentatix.Services.Gallavia.FeatureToggles
{
    public class FeatureTogglesProdService : BaseFeatureTogglesService
    {
        public FeatureTogglesProdService()
        {
            // A collection initializer calls Add, so a repeated key here would throw when the
            // object is built.
            FeatureToggles = new Dictionary<string, bool>
            {
                { "FirebaseAutomaticTracking", false },
                { "GARRONOR", false }
            };
        }
    }
}
