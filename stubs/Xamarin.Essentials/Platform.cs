// Stand-in for Xamarin.Essentials.Platform (Android): Init hands Essentials the activity. A permission
// request is Android's dialog: the user's answer (Permissions.RequestAnswer) is delivered to the
// activity's OnRequestPermissionsResult on the main thread, as Android delivers it, and the request
// finishes only when the activity forwards that answer to OnRequestPermissionsResult here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        static readonly Dictionary<int, (Type Permission, TaskCompletionSource<PermissionStatus> Completion)> requests = new Dictionary<int, (Type, TaskCompletionSource<PermissionStatus>)>();
        static Activity activity;
        static int lastRequestCode;

        public static void Init(Activity activity, Bundle bundle) => Platform.activity = activity;

        /// <summary>The system's permission dialog: the user's answer goes to the activity.</summary>
        internal static Task<PermissionStatus> RequestAsync(Type permission, PermissionStatus answer)
        {
            var current = activity ?? throw new InvalidOperationException("You must call Xamarin.Essentials.Platform.Init(Activity, Bundle).");
            var completion = new TaskCompletionSource<PermissionStatus>(TaskCreationOptions.RunContinuationsAsynchronously);
            int requestCode;
            lock (requests)
                requests[requestCode = ++lastRequestCode] = (permission, completion);
            var grant = answer == PermissionStatus.Granted ? Permission.Granted : Permission.Denied;
            new Handler(Looper.MainLooper).Post(() => current.OnRequestPermissionsResult(requestCode, new[] { permission.Name }, new[] { grant }));
            return completion.Task;
        }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            (Type Permission, TaskCompletionSource<PermissionStatus> Completion) request;
            lock (requests)
                if (!requests.Remove(requestCode, out request))
                    return;
            var status = grantResults.All(x => x == Permission.Granted) ? PermissionStatus.Granted : PermissionStatus.Denied;
            lock (Permissions.Statuses)
                Permissions.Statuses[request.Permission] = status;
            request.Completion.SetResult(status);
        }
    }
}
