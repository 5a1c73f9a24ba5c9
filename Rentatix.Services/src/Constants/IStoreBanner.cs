/*
 * Exposes three read-only banner strings, one each for registration, tracking and UTM parameters.
 */
namespace Rentatix.Services.Constants
{
    public interface IStoreBanner
    {
        #region Properties

        string RegistrationStoreBanner { get; }

        string TrackingStoreBanner { get; }

        string UTMParamStoreBanner { get; }

        #endregion
    }
}
