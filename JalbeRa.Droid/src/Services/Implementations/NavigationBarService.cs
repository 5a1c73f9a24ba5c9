/*
 * Android side of the navigation bar service: it reads the system navigation bar height and sets
 * the bar's color on the current activity's window, and it sends any exception to the error
 * service. The iOS height cache method does nothing here.
 */
using System;
using Android.OS;
using JalbeRa.Services;
using Plugin.CurrentActivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace JalbeRa.Droid.Services.Implementations
{
    public class NavigationBarService : INavigationBarService
    {
        private static IReportingErrorService _trackErrorService => DependencyService.Get<IReportingErrorService>();

        public int GetHeight()
        {
            try
            {
                int navBarHeight = 0;
                // GetIdentifier returns 0 when the platform has no such dimen, and the height then
                // stays 0.
                int resourceId = CrossCurrentActivity.Current.Activity.Resources.GetIdentifier("navigation_bar_height", "dimen", "android");
                if (resourceId > 0)
                {
                    // GetDimension returns pixels for the current screen density, and the cast
                    // truncates the fraction.
                    navBarHeight =
                        (int)CrossCurrentActivity.Current.Activity.Resources.GetDimension(resourceId);
                }
                return navBarHeight;
            }
            catch (Exception e)
            {
                // Not awaited; a failed lookup reports the error and falls back to a height of 0.
                _trackErrorService.ReportAsync(e);
                return 0;
            }
        }

        public void Android_SetNavigationBarColor(Color color)
        {
            try
            {
                // The color is only applied on API 23 and later; on earlier versions the bar keeps
                // its color.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    CrossCurrentActivity.Current.Activity.Window.SetNavigationBarColor(color.ToAndroid());
                }
            }
            catch (Exception e)
            {
                _trackErrorService.ReportAsync(e);
            }
        }

        public void IOS_CacheNavigationBarHeight(int height)
        {
            //Implementado apenas para iOS
        }
    }
}
