/*
 * Holds a settable flag that marks whether a permission request is in progress.
 */
namespace JalbeRa.Services.Implementations
{
    public class PermissionsService : IPermissionsService
    {
        public bool IsRequestingPermission { get; set; }
    }
}
