namespace JalbeRa.Definitions.Enums
{
    /// <summary>
    /// An enum that represents the status code of the  authentication result.
    /// </summary>
    public enum FingerprintAuthenticationResultStatus
    {
        /// <summary>
        /// Unknown result - an unknown error
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Authentication passed
        /// </summary>
        Succeeded,

        /// <summary>
        /// The user requested to enter the PIN instead.
        /// </summary>
        FallbackRequested,

        /// <summary>
        /// The fingerprint has failed authentication.
        /// </summary>
        Failed,

        /// <summary>
        /// The user has cancelled the authentication
        /// </summary>
        Canceled,

        /// <summary>
        /// There were too many failed attempts
        /// </summary>
        TooManyAttempts,

        /// <summary>
        /// There was an unknown authentication error
        /// </summary>
        UnknownError,

        /// <summary>
        /// There is no fingerprint available
        /// </summary>
        NotAvailable,

        /// <summary>
        /// The feature is denied by the user.
        /// </summary>
        Denied,

        /// <summary>
        /// The permission to use the sensor is missing.
        /// </summary>
        MissingPermission,

        /// <summary>
        /// The system cancelled the authentication.
        /// </summary>
        SystemCanceled,

        /// <summary>
        /// The identification of the user failed.
        /// </summary>
        IdFailed,

        /// <summary>
        /// Same as Canceled: the user cancelled the authentication.
        /// </summary>
        UserCanceled = Canceled

    }
}
