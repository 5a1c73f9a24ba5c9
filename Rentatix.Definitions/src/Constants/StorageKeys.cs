namespace Rentatix.Definitions.Constants
{
    /// <summary>
    /// Keys of the values kept in secure storage for biometric sign-in.
    /// </summary>
    public static class StorageKeys
    {
        public const string UserId = "UserId";
        public const string DeviceId = "DeviceId";
        public const string PrivateKey = "PrivateKey";
    }
}
