/*
 * Maps the feature set. The JSON "General" object binds to GenericFeatures, which must be present
 * because ToModel dereferences it.
 */
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Features;

namespace Rentatix.Gateway.APIClient.Models.Features
{
    public class FeaturesResponseModel
    {
        [JsonProperty("General")]
        public GenericFeaturesResponseModel GenericFeatures { get; set; }

        public FeaturesModel ToModel()
        {
            return new FeaturesModel(GenericFeatures.ToModel());
        }
    }
}
