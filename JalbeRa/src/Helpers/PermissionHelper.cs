/*
 * Runs the check-then-request flow for one Xamarin.Essentials permission type, chosen by the
 * generic argument. It maps the platform status to the app's own result enum. While the system
 * prompt is up, it sets a flag on the optional permissions service so other code can tell a
 * request is in progress.
 */
using JalbeRa.Definitions.Enums;
using JalbeRa.Services;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace JalbeRa.Helpers
{
    public static class PermissionHelper<TPermission> where TPermission : Permissions.BasePermission, new()
    {
        private static IPermissionsService _permissionsService => DependencyService.Get<IPermissionsService>();

        /// <summary>
        /// Asks for the permission unless it is granted already; IsRequestingPermission is set
        /// while the system prompt is up.
        /// </summary>
        public static async Task<PermissionResultEnum> AskPermissionFlowAsync()
        {
            var status = await Permissions.CheckStatusAsync<TPermission>();
            if (status == PermissionStatus.Granted)
                return PermissionResultEnum.Granted;

            // The service is read once into a local. This makes sure the instance whose flag was
            // set is the same one that gets cleared, even if the lookup would return something
            // else after the await.
            var permissionsService = _permissionsService;
            if (permissionsService != null)
                permissionsService.IsRequestingPermission = true;
            // The finally block clears the flag even when RequestAsync throws; the exception still
            // reaches the caller.
            try
            {
                status = await Permissions.RequestAsync<TPermission>();
            }
            finally
            {
                if (permissionsService != null)
                    permissionsService.IsRequestingPermission = false;
            }

            return ToResult(status);
        }

        /// <summary>
        /// Granted when the permission is held or given on request.
        /// </summary>
        public static Task<PermissionResultEnum> VerifyPermissionAsync() => AskPermissionFlowAsync();

        /// <summary>
        /// Granted maps to Granted and Unknown maps to PermissionResultEnum.Unkown. Every other
        /// status, such as Denied, Disabled or Restricted, maps to Denied.
        /// </summary>
        private static PermissionResultEnum ToResult(PermissionStatus status)
        {
            switch (status)
            {
                case PermissionStatus.Granted:
                    return PermissionResultEnum.Granted;
                case PermissionStatus.Unknown:
                    return PermissionResultEnum.Unkown;
                default:
                    return PermissionResultEnum.Denied;
            }
        }
    }
}
