/*
 * Gives the Gallavia banner in three spellings, one each for registration, tracking and UTM
 * parameters.
 */
using Rentatix.Services.Constants;

namespace Rentatix.Services.Gallavia.Constants
{
    public class StoreBanner : IStoreBanner
    {
        public string RegistrationStoreBanner => "Gallavia";
        public string TrackingStoreBanner => "gallavia";
        public string UTMParamStoreBanner => "gallavia-mobile";
    }
}
