// Stands in for Xamarin.Forms.Platform.Android's FormsAppCompatActivity: LoadApplication makes the app
// current and shows its MainPage; the activity lifecycle starts, sleeps and resumes the app as on Android
// (OnStart after OnCreate → OnStart, OnStart after OnStop → OnResume, OnStop → OnSleep).
using System;
using System.ComponentModel;
using Android.OS;
using AndroidX.AppCompat.App;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : AppCompatActivity
    {
        Application _application;
        Platform _platform;
        bool _activityCreated;
        bool _stopped;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _activityCreated = true;
        }

        protected void LoadApplication(Application application)
        {
            if (!_activityCreated)
                throw new InvalidOperationException("Activity OnCreate was not called prior to loading the application. Did you forget a base.OnCreate call?");

            _application = application ?? throw new ArgumentNullException(nameof(application));
            Application.SetCurrentApplication(application);
            _platform = new Platform(this);
            _platform.SetPage(application.MainPage);
            application.PropertyChanged += AppOnPropertyChanged;
        }

        void AppOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (args.PropertyName == nameof(Application.MainPage))
                _platform.SetPage(_application.MainPage);
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (_stopped)
                _application?.SendResume();
            else
                _application?.SendStart();
            _stopped = false;
        }

        protected override void OnResume()
        {
            base.OnResume();
            _platform?.SetVisible(true);
        }

        protected override void OnPause()
        {
            _platform?.SetVisible(false);
            base.OnPause();
        }

        protected override void OnStop()
        {
            base.OnStop();
            _stopped = true;
            _application?.SendSleep();
        }

        protected override void OnDestroy()
        {
            if (_application != null)
                _application.PropertyChanged -= AppOnPropertyChanged;
            // Xamarin.Forms also disposes its platform here, but this stub only removes its
            // MainPage handler, so the renderers made for the pages stay set on their elements.
            base.OnDestroy();
        }
    }
}
