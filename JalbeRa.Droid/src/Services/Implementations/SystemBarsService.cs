/*
 * Android side of the system-bar service: colours the status and navigation bars, sets whether
 * their icons are dark or light, reports bar heights for use as page margins, and hides or shows
 * the status bar. Each window change acts on whatever activity CrossCurrentActivity returns at
 * call time. The async methods move window calls onto the main thread through the thread service,
 * wrapped in the exception service, and report success through a flag that is set only after the
 * last window call. SetupStatusBarAsync is the entry point: it picks overlay or opaque mode and
 * returns the margins a page needs to stay clear of the bars.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Views;
using JalbeRa.Controls;
using JalbeRa.Droid.Helpers;
using JalbeRa.Enums;
using JalbeRa.Services;
using Plugin.CurrentActivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace JalbeRa.Droid.Services.Implementations
{
    public class SystemBarsService : ISystemBarsService
    {
        /// <summary>
        /// Both services are resolved from DependencyService on every access.
        /// </summary>
        protected static IThreadService _threadService => DependencyService.Get<IThreadService>();
        static IExceptionHandlingService _exceptionHandling => DependencyService.Get<IExceptionHandlingService>();

        /// <summary>
        /// Margins are non-zero only in overlay mode after the overlay setup succeeds: top gets the
        /// status bar height and bottom the on-screen navigation bar height, both from the margin
        /// methods below. Opaque mode colours the navigation bar with backgroundColor too and
        /// returns two empty Thickness values.
        /// </summary>
        public async Task<(Thickness topMargin, Thickness bottomMargin)> SetupStatusBarAsync(bool isOverlay,
                                                                                             Color backgroundColor,
                                                                                             StatusBarTextStyleEnum textStyle)
        {
            var topMargin = new Thickness();
            var bottomMargin = new Thickness();

            if (isOverlay)
            {
                // Below Android M this returns false, so both margins stay zero.
                if (await TryMakeStatusBarTransparentOverlayAsync(backgroundColor, textStyle))
                {
                    topMargin = new Thickness(0, GetScreenTopMargin(), 0, 0);
                    bottomMargin = new Thickness(0, 0, 0, GetScreenBottomMargin());
                }
            }
            else
            {
                await TryMakeStatusBarOpaqueAsync(backgroundColor, textStyle, backgroundColor);
            }

            return (topMargin, bottomMargin);
        }


        /// <summary>
        /// Works only from Android M; below it nothing changes and the result is false. The
        /// navigation bar takes the status bar colour unless a colour is passed in.
        /// </summary>
        public async Task<bool> TryMakeStatusBarTransparentOverlayAsync(Color backgroundColor,
                                                                        StatusBarTextStyleEnum textStyle,
                                                                        Color? Android_navigationBarColor = null)
        {
            bool success = false;

            await _exceptionHandling.HandleAsync(async () =>
            {
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    await _threadService.InvokeOnMainThreadAsync(() =>
                    {
                        var window = CrossCurrentActivity.Current.Activity.Window;

#pragma warning disable CS0618 // Tipo o miembro que este reemplazando está obsoleto
                        window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                        // TranslucentStatus makes content draw beneath the status bar, which is
                        // why the caller adds a top margin on success.
                        window.AddFlags(WindowManagerFlags.TranslucentStatus);

                        var navigationBarColor = Android_navigationBarColor == null ? backgroundColor.ToAndroid() : Android_navigationBarColor.Value.ToAndroid();

                        window.SetNavigationBarColor(navigationBarColor);
                        window.SetStatusBarColor(backgroundColor.ToAndroid());
#pragma warning restore CS0618 // Tipo o miembro que este reemplazando está obsoleto
                        // SetStatusBarTextColor is async void and is not awaited, so the icon
                        // style is applied in a later main-thread call; success can already be
                        // true before it runs, and its failures go to the exception service rather
                        // than here.
                        SetStatusBarTextColor(textStyle);


                        // https://stackoverflow.com/questions/54855672/xamarin-forms-need-to-consider-android-display-cutout
                        window.DecorView.RequestApplyInsets();

                        // Set last, so a failure in any earlier window call leaves the result
                        // false.
                        success = true;
                    });
                }
            });

            return success;
        }
        /// <summary>
        /// Unlike the overlay path, the window is read before the main-thread hop.
        /// </summary>
        public async Task<bool> TryMakeStatusBarOpaqueAsync(Color backgroundColor, StatusBarTextStyleEnum textStyle, Color Android_navigationBarColor)
        {
            bool success = false;

            await _exceptionHandling.HandleAsync(async () =>
            {

                var window = CrossCurrentActivity.Current.Activity.Window;

                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {

                    await _threadService.InvokeOnMainThreadAsync(() =>
                    {
#pragma warning disable CS0618 // Tipo o miembro que este reemplazando está obsoleto
                        window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);   // allow window to draw behind the system bar 
                        // Clearing TranslucentStatus undoes overlay mode, so content lays out
                        // below the status bar again.
                        window.ClearFlags(WindowManagerFlags.TranslucentStatus);

                        window.SetNavigationBarColor(Android_navigationBarColor.ToAndroid());
                        window.SetStatusBarColor(backgroundColor.ToAndroid());
#pragma warning restore CS0618 // Tipo o miembro que este reemplazando está obsoleto
                        SetStatusBarTextColor(textStyle);


                        // https://stackoverflow.com/questions/54855672/xamarin-forms-need-to-consider-android-display-cutout
                        window.DecorView.RequestApplyInsets();

                        success = true;
                    });
                }
                else
                {
                    // Before Android M the status bar is forced to black whatever colour was asked
                    // for, and the method still returns false.
                    await _threadService.InvokeOnMainThreadAsync(() => { window.SetStatusBarColor(Color.Black.ToAndroid()); });
                }
            });

            return success;
        }


        /// <summary>
        /// TextDark sets the light-bar flags, which give dark icons; any other style clears them,
        /// which gives light icons. Above Android Q it uses the window's InsetsController; from M
        /// to Q it uses the older SystemUiVisibility flags.
        /// </summary>
        async void SetStatusBarTextColor(StatusBarTextStyleEnum statusBarTextStyleEnum)
        {
            await _exceptionHandling.HandleAsync(async () =>
            {
                await _threadService.InvokeOnMainThreadAsync(() =>
                {
                    var window = CrossCurrentActivity.Current.Activity.Window;
                    if (Build.VERSION.SdkInt > BuildVersionCodes.Q)
                    {
                        var controller = window.InsetsController;
                        // A value of zero clears both light flags, which gives light icons.
                        // Passing both light flags as the mask makes sure only these two bits
                        // change.
                        WindowInsetsControllerAppearance appearance = 0;
                        if (statusBarTextStyleEnum == StatusBarTextStyleEnum.TextDark)
                        {
                            appearance = WindowInsetsControllerAppearance.LightStatusBars | WindowInsetsControllerAppearance.LightNavigationBars;
                        }
                        controller?.SetSystemBarsAppearance((int)appearance, (int)(WindowInsetsControllerAppearance.LightStatusBars | WindowInsetsControllerAppearance.LightNavigationBars));
                    }
                    else if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                    {


                        var decorView = window.DecorView;
                        StatusBarVisibility statusBarVisibility = 0;
                        if (statusBarTextStyleEnum == StatusBarTextStyleEnum.TextDark)
                        {
                            statusBarVisibility = (StatusBarVisibility)(SystemUiFlags.LightStatusBar | SystemUiFlags.LightNavigationBar);
                        }

                        // The assignment replaces the whole SystemUiVisibility value, so any other
                        // flags set earlier on the decor view are cleared as well.
                        decorView.SystemUiVisibility = statusBarVisibility;
                    }
                });
            });
        }


        /// <summary>
        /// Reads the platform's status_bar_height dimension in pixels and converts it with
        /// RendererHelper.PixelToDp; if the resource is missing, the height stays 0 and the
        /// converted value is returned.
        /// </summary>
        public int GetScreenTopMargin()
        {
            var result = 0;
            _exceptionHandling.Handle(() =>
            {
                int statusBarHeight = 0;
                int resourceId = CrossCurrentActivity.Current.Activity.Resources.GetIdentifier("status_bar_height", "dimen", "android");
                if (resourceId > 0)
                {
                    // GetDimension returns pixels as a float, and the cast drops the fraction
                    // before conversion.
                    statusBarHeight = (int)CrossCurrentActivity.Current.Activity.Resources.GetDimension(resourceId);
                }
                result = RendererHelper.PixelToDp(statusBarHeight);
            });
            return result;
        }

        /// <summary>
        /// Returns the navigation_bar_height dimension only when the device reports no hardware
        /// Back or Home key; with hardware keys, or without the resource, the margin is 0.
        /// </summary>
        public int GetScreenBottomMargin()
        {
            var result = 0;
            _exceptionHandling.Handle(() =>
            {
                if (!Android_HasHardwareNavigationBar())
                {
                    var navigationBarHeightId = CrossCurrentActivity.Current.Activity.Resources.GetIdentifier("navigation_bar_height", "dimen", "android");

                    if (navigationBarHeightId > 0)
                    {
                        result = RendererHelper.PixelToDp(CrossCurrentActivity.Current.Activity.Resources.GetDimension(navigationBarHeightId));
                    }
                }
            });
            return result;
        }


        /// <summary>
        /// From Android Q, on devices with hardware Back or Home keys, hides the on-screen
        /// navigation bar so only one set of navigation controls is shown.
        /// </summary>
        public async Task Android_KeepOnlyOneNavigationBar()
        {
            await _exceptionHandling.HandleAsync(async () =>
            {
                await _threadService.InvokeOnMainThreadAsync(() =>
                {
                    if (Build.VERSION.SdkInt >= BuildVersionCodes.Q && Android_HasHardwareNavigationBar())
                    {
                        CrossCurrentActivity.Current.Activity.Window.InsetsController.Hide(WindowInsets.Type.NavigationBars());
                    }
                });
            });
        }
        /// <summary>
        /// DeviceHasKeys returns one flag per key code, so this is true when the device has either
        /// a Back or a Home key.
        /// </summary>
        static bool Android_HasHardwareNavigationBar()
        {
            return KeyCharacterMap.DeviceHasKeys(new[] { Keycode.Back, Keycode.Home }).Any(x => x == true);
        }


        /// <summary>
        /// Unlike the async methods, this and ShowStatusBar change the window directly on the
        /// calling thread, with no exception service around them.
        /// </summary>
        public void HideStatusBar()
        {
            CrossCurrentActivity.Current.Activity.Window.AddFlags(WindowManagerFlags.Fullscreen);
        }

        public void ShowStatusBar()
        {
            CrossCurrentActivity.Current.Activity.Window.ClearFlags(WindowManagerFlags.Fullscreen);
        }
    }
}
