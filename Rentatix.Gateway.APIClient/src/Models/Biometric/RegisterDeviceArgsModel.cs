/*
 * Request body for registering a device; the constructor's publicKey argument is stored unchanged
 * as PublicKeyAsBase64.
 */
namespace Rentatix.Gateway.APIClient.Models.Biometric
{
    public class RegisterDeviceArgsModel
    {
        public RegisterDeviceArgsModel(string deviceName, string publicKey)
        {
            DeviceName = deviceName;
            PublicKeyAsBase64 = publicKey;
        }

        public string DeviceName { get; set; }
        public string PublicKeyAsBase64 { get; set; }
    }
}
