/*
 * Handles the result of loading a map scene. On error it logs the failure and leaves the camera
 * unchanged, and on success it moves the principal point of the given MapView.
 */
using Com.Here.Sdk.Core;
using Com.Here.Sdk.Mapview;
using static Com.Here.Sdk.Mapview.MapScene;
using Com.Here.Sdk.Search;
using Rentatix.MapHere.Droid.Controls;
using System;

namespace Rentatix.MapHere.Droid.Helpers
{
    public class LoadSceneCallback
        : Java.Lang.Object, ILoadSceneCallback
    {
        Controls.MapView _control;
        HereMap _element;

        public LoadSceneCallback(Controls.MapView control, HereMap element)
        {
            _control = control;
            _element = element;
        }

        public void OnLoadScene(MapError mapError)
        {
            if (mapError != null)
            {
                Android.Util.Log.Error(nameof(LoadSceneCallback), $"OnLoadScene failed : {mapError}");
                return;
            }

            // Centres the view horizontally and places the principal point a fifth of the height
            // down from the top.
            _control.CenterMap(new Anchor2D(0.50, 0.20));
        }
    }
}
