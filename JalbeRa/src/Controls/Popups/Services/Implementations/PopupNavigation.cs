/*
 * Provides one shared IPopupNavigation. An override set through SetInstance is used when present;
 * otherwise a PopupNavigationImpl is created on first use and kept for later calls.
 */
using System.ComponentModel;
using JalbeRa.Controls.Popups.Interfaces;

namespace JalbeRa.Controls.Popups.Services.Implementations
{
    public static class PopupNavigation
    {
        private static IPopupNavigation _popupNavigation;
        private static IPopupNavigation _customNavigation;

        public static IPopupNavigation Instance {
            get
            {
                // An installed override takes precedence over the default.
                if (_customNavigation != null)
                    return _customNavigation;

                // The default is created once and cached, so RestoreDefaultInstance returns to
                // that same object.
                return _popupNavigation ??= new PopupNavigationImpl();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetInstance(IPopupNavigation instance) => _customNavigation = instance;
        
        /// <summary>
        /// Can be used for testing purposes
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void RestoreDefaultInstance() => _customNavigation = null;
    }
}
