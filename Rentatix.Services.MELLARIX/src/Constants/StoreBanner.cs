/*
 * Gives the banner labels used for registration, tracking and UTM parameters, each as a fixed
 * string.
 */
using Rentatix.Services.Constants;

namespace Rentatix.Services.MELLARIX.Constants
{
    public class StoreBanner : IStoreBanner
    {
        public string RegistrationStoreBanner => "AlviRa";
        public string TrackingStoreBanner => "alvira";
        public string UTMParamStoreBanner => "mellarix-mobile";
    }
}
