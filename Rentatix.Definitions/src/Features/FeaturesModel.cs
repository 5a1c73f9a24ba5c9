/*
 * Read-only wrapper around the generic feature settings, set once by the constructor.
 */
namespace Rentatix.Definitions.Models.Features
{
    public class FeaturesModel
    {
        public FeaturesModel(GenericFeaturesModel genericFeatures)
        {
            GenericFeatures = genericFeatures;
        }

        public GenericFeaturesModel GenericFeatures { get; }
    }
}
