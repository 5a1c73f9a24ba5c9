/*
 * One-time Android setup that passes the saved-state bundle to the map renderer.
 */
using Android.App;
using Android.OS;
using Rentatix.MapHere.Droid.Renderers;

namespace Rentatix.MapHere.Droid
{
    #region Methods

    public static class MapHere
    {
        #region Method

        public static void Init(Activity activity, Bundle bundle)
        {
            if (IsInitialized)
            {
                // Later calls, even with a new bundle, leave the renderer's first bundle
                // unchanged.
                return;
            }

            IsInitialized = true;
            MapRenderer.Bundle = bundle;
        }

        #endregion

        #region Properties

        public static bool IsInitialized
        {
            get;
            private set;
        }

        #endregion
    }

    #endregion
}
