/*
 * Hands out one FeaturesModel, built with a GenericFeaturesModel given 30, through a lazily
 * created shared instance. DisposeInstance drops that instance, so the next read builds a new
 * features model.
 */
using Rentatix.Definitions.Models.Features;

namespace Rentatix.Gateway.APIClient.FakeData
{
    public class FakeFeaturesApiData
    {
        public FakeFeaturesApiData()
        {
        }

        private static FakeFeaturesApiData _instance;

        public static FakeFeaturesApiData Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new FakeFeaturesApiData();
                }
                return _instance;
            }
        }

        public static void DisposeInstance()
        {
            _instance = null;
        }

        private FeaturesModel _featuresModel = new FeaturesModel(new GenericFeaturesModel(30));

        /// <summary>
        /// Returns the same object on every call, so changes made to it are seen by later callers.
        /// </summary>
        public FeaturesModel GetFeatures()
        {
            return _featuresModel;
        }
    }
}
