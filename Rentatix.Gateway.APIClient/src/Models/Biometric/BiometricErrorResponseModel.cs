namespace Rentatix.Gateway.APIClient.Models.Biometric
{
    /// <summary>
    /// Body the biometric service answers when it refuses a device registration or removal.
    /// </summary>
    public class BiometricErrorResponseModel
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }
}
