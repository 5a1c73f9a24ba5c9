// Stands in for Mono.Android's Android.App: Application (the app context), Activity with its lifecycle and
// window, Instrumentation (how a host drives that lifecycle, as Android's system does), and the manifest
// attributes ([Activity], [IntentFilter]) that are read at build time on a device and inert here.
using System;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class Application : Context
    {
        static Application _context;

        /// <summary>The application context of the running app.</summary>
        public static Context Context => _context ??= new Application();

        string _packageName = "ca.gallavia.mobile";

        public override Context ApplicationContext => this;

        public override string PackageName => _packageName;

        /// <summary>The host may name the package it runs as.</summary>
        public void SetPackageName(string packageName) => _packageName = packageName;
    }

    public class Activity : Context
    {
        Window _window;

        public Activity() { }

        public Intent Intent { get; set; }

        public virtual Window Window => _window ??= new Window(this);

        public virtual IWindowManager WindowManager => Android.Views.WindowManager.Device;

        public bool IsFinishing { get; private set; }

        /// <summary>The last lifecycle callback that ran (OnCreate, OnStart, OnResume, OnPause, OnStop, OnDestroy).</summary>
        public string LifecycleState { get; private set; }

        protected internal virtual void OnCreate(Bundle savedInstanceState) => LifecycleState = nameof(OnCreate);
        protected internal virtual void OnStart() => LifecycleState = nameof(OnStart);
        protected internal virtual void OnResume() => LifecycleState = nameof(OnResume);
        protected internal virtual void OnPause() => LifecycleState = nameof(OnPause);
        protected internal virtual void OnStop() => LifecycleState = nameof(OnStop);
        protected internal virtual void OnDestroy() => LifecycleState = nameof(OnDestroy);

        public virtual void Finish() => IsFinishing = true;

        public void RunOnUiThread(Action action)
        {
            if (Looper.MainLooper.IsCurrentThread) action();
            else new Handler(Looper.MainLooper).Post(action);
        }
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
        public void CallActivityOnDestroy(Activity activity) => activity.OnDestroy();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool Exported { get; set; }
        public bool MainLauncher { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool NoHistory { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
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

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400, UiMode = 0x200, ScreenLayout = 0x100, SmallestScreenSize = 0x800, Locale = 0x4, Keyboard = 0x10, KeyboardHidden = 0x20, Density = 0x1000 }

    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, Sensor = 4 }
}
