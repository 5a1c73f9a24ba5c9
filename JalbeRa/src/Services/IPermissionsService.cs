namespace JalbeRa.Services
{
    /// <summary>
    /// Only a settable flag; callers must keep it in step with requests themselves.
    /// </summary>
    public interface IPermissionsService
    {
        /// <summary>
        /// Gets or sets a value indicating whether the app is askíng for permissions.
        /// </summary>
        bool IsRequestingPermission { get; set; }
    }
}
