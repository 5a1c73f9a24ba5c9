/*
 * Launcher activity that starts the app: it attaches crash handlers once per process, initialises
 * the platform libraries with this activity, registers every dependency and loads the Forms App.
 * The order matters: the libraries are initialised before registration, and registration completes
 * before App is constructed.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using JalbeRa.Droid.Services.Implementations;
using Plugin.CurrentActivity;
using Xamarin.Forms.Platform.Android;

namespace Rentatix.Droid
{
    [Activity(MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        /// <summary>
        /// Lives for the whole process, not one activity, so a MainActivity created again after
        /// rotation or relaunch finds it already set.
        /// </summary>
        static AndroidUncaughtExceptionHandler _uncaughtExceptionHandler;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Crashes are reported through IReportingErrorService; the process's events are attached once.
            if (_uncaughtExceptionHandler == null)
            {
                _uncaughtExceptionHandler = new AndroidUncaughtExceptionHandler();
                AppDomain.CurrentDomain.UnhandledException += _uncaughtExceptionHandler.CurrentDomain_UnhandledException;
                TaskScheduler.UnobservedTaskException += _uncaughtExceptionHandler.TaskScheduler_UnobservedTaskException;
                AndroidEnvironment.UnhandledExceptionRaiser += _uncaughtExceptionHandler.AndroidEnvironment_UnhandledException;
                Java.Lang.Thread.DefaultUncaughtExceptionHandler = _uncaughtExceptionHandler;
            }

            // CurrentActivity, Essentials, Forms and the map library all get this activity and its
            // saved state before any service is registered.
            CrossCurrentActivity.Current.Init(this, savedInstanceState);
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            global::Rentatix.MapHere.Droid.MapHere.Init(this, savedInstanceState);

            // Runs on every OnCreate, so each new activity registers all services again before a
            // new App is built.
            ApplicationRegistry.RegisterDependencies();

            LoadApplication(new App());
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // Essentials gets the permission results first so its pending permission requests
            // complete; the base handler then receives the same arguments.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }
}
