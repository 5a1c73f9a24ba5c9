/*
 * Maps the general feature settings, passing the MaxIdleDelay integer unchanged to
 * GenericFeaturesModel.
 */
using Rentatix.Definitions.Models.Features;

namespace Rentatix.Gateway.APIClient.Models.Features
{
    public class GenericFeaturesResponseModel
    {
        public int MaxIdleDelay { get; set; }

        public GenericFeaturesModel ToModel()
        {
            return new GenericFeaturesModel(MaxIdleDelay);
        }
    }
}
