// Stands in for Mono.Android's Android.App: Application (the app context), Activity with its lifecycle,
// window and permission answers, Instrumentation (how a host drives that lifecycle, as Android's system
// does), and the manifest attributes ([Activity], [IntentFilter]) that are read at build time on a device
// and inert here.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public class Application : Context
    {
        static Application _context;

        /// <summary>The application context of the running app.</summary>
        public static Context Context => _context ??= new Application();

        public override Context ApplicationContext => this;

        /// <summary>The Gallavia package (its sign-in callback scheme is auth.&lt;package&gt;).</summary>
        public override string PackageName => "ca.gallavia.mobile";
    }

    public class Activity : Context
    {
        Window _window;

        public Activity() { }

        public Intent Intent { get; set; }

        public virtual Window Window => _window ??= new Window(this);

        public virtual IWindowManager WindowManager => Android.Views.WindowManager.Device;

        /// <summary>The screen orientation the activity asks the system for.</summary>
        public virtual Android.Content.PM.ScreenOrientation RequestedOrientation { get; set; } = Android.Content.PM.ScreenOrientation.Unspecified;

        protected internal virtual void OnCreate(Bundle savedInstanceState) { }
        protected internal virtual void OnStart() { }
        protected internal virtual void OnResume() { }
        protected internal virtual void OnPause() { }
        protected internal virtual void OnStop() { }
        protected internal virtual void OnDestroy() { }

        /// <summary>The user's answer to the permissions the activity asked for (requestCode names the request).</summary>
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults) { }
    }

    /// <summary>Drives an activity's lifecycle the way the system does (call on the main thread).</summary>
    public class Instrumentation : Java.Lang.Object
    {
        public Activity NewActivity(Type activityType, Intent intent)
        {
            var activity = (Activity)Activator.CreateInstance(activityType);
            activity.Intent = intent;
            return activity;
        }

        public void CallActivityOnCreate(Activity activity, Bundle icicle) => activity.OnCreate(icicle);
        public void CallActivityOnStart(Activity activity) => activity.OnStart();
        public void CallActivityOnResume(Activity activity) => activity.OnResume();
        public void CallActivityOnPause(Activity activity) => activity.OnPause();
        public void CallActivityOnStop(Activity activity) => activity.OnStop();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool Exported { get; set; }
        public bool MainLauncher { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) => Actions = actions;

        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
        public string DataHost { get; set; }
    }
}

