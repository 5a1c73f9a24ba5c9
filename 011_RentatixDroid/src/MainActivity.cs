using Android.App;
using Android.OS;
using Plugin.CurrentActivity;
using Xamarin.Forms.Platform.Android;

namespace Rentatix.Droid
{
    [Activity(MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            CrossCurrentActivity.Current.Init(this, savedInstanceState);
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            global::Rentatix.MapHere.Droid.MapHere.Init(this, savedInstanceState);

            ApplicationRegistry.RegisterDependencies();

            LoadApplication(new App());
        }
    }
}
