namespace JalbeRa.Definitions.Enums
{
    /// <summary>
    /// An enum that represents the status of a fingerprint reader attached to the device.
    /// </summary>
    public enum FingerprintAvailability
    {
        /// <summary>
        /// There is a fingerprint sensor on the device and it can perform authentication requests.
        /// </summary>
        Available = 0,

        /// <summary>
        /// This platform does not implement fingerprint.
        /// </summary>
        NoImplementation,

        /// <summary>
        /// The device cannot be queried to determine if there is a valid fingerprint sensor on the device or not.
        /// </summary>
        NoApi,

        /// <summary>
        /// The device cannot be queried to determine if there is a valid fingerprint sensor on the device or not. A permission is required to be added to the platform manifest file.
        /// </summary>
        NoPermission,

        /// <summary>
        /// There is no fingerprint sensor on the device, the result if fingerprint checks are available will be false.
        /// </summary>
        NoSensor,

        /// <summary>
        /// There is a fingerprint sensor on the device, but no enrollment. The end-user needs to configure a fingerprint on the device.
        /// </summary>
        NoFingerprint,

        /// <summary>
        /// There is no fingerprint fallback on the device (pin, code).
        /// </summary>
        NoFallback,

        /// <summary>
        /// Unknown error
        /// </summary>
        Unknown,

        /// <summary>
        /// The use of fingerprint reader if denied by the user.
        /// </summary>
        Denied,

        /// <summary>
        /// Same as NoFingerprint: the sensor is there but nothing is enrolled.
        /// </summary>
        NoEnrolment = NoFingerprint

    }
}
