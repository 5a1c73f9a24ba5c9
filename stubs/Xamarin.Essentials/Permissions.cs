// Stand-in for Xamarin.Essentials.Permissions: each permission's status is device state held in a
// table a test can set. A request asks through the activity (Platform); the user's answer is RequestAnswer.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Disabled,
        Granted,
        Restricted
    }

    public static class Permissions
    {
        public abstract class BasePermission
        {
        }

        public class Camera : BasePermission { }

        public class StorageRead : BasePermission { }

        public class StorageWrite : BasePermission { }

        public class LocationWhenInUse : BasePermission { }

        /// <summary>Status per permission type; a type not in the table is Unknown (never asked).</summary>
        public static Dictionary<Type, PermissionStatus> Statuses { get; } = new Dictionary<Type, PermissionStatus>();

        /// <summary>What the user answers when the app asks for a permission.</summary>
        public static PermissionStatus RequestAnswer { get; set; } = PermissionStatus.Granted;

        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new()
        {
            lock (Statuses)
                return Task.FromResult(Statuses.TryGetValue(typeof(TPermission), out var status) ? status : PermissionStatus.Unknown);
        }

        /// <summary>A granted permission stays granted; otherwise the activity asks the user, whose answer
        /// becomes the status (Platform).</summary>
        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new()
        {
            lock (Statuses)
                if (Statuses.TryGetValue(typeof(TPermission), out var status) && status == PermissionStatus.Granted)
                    return Task.FromResult(status);
            return Platform.RequestAsync(typeof(TPermission), RequestAnswer);
        }
    }
}
