using JalbeRa.Enums;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a status bar and navigation bar service.
    /// </summary>
    public interface ISystemBarsService
    {
        Task<(Thickness topMargin, Thickness bottomMargin)> SetupStatusBarAsync(bool isOverlay, Color backgroundColor, StatusBarTextStyleEnum foregroundColor);

        Task<bool> TryMakeStatusBarTransparentOverlayAsync(Color backgroundColor, StatusBarTextStyleEnum foregroundColor, Color? Android_navigationBarColor = null);

        /// <summary>
        /// The status bar takes primaryColor; backgroundColor goes to the navigation bar.
        /// </summary>
        Task<bool> TryMakeStatusBarOpaqueAsync(Color primaryColor, StatusBarTextStyleEnum textStyle, Color backgroundColor);

        int GetScreenTopMargin();

        int GetScreenBottomMargin();

        Task Android_KeepOnlyOneNavigationBar();

        void HideStatusBar();

        void ShowStatusBar();
    }
}
