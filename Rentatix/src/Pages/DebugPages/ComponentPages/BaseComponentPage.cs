/*
 * Gives component pages a handler that switches the page between the dark background and the
 * colour it had before, which is remembered in _lightBackgroundColor.
 */
using System;
using JalbeRa.Controls;
using Rentatix.Resources;
using Xamarin.Forms;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    public class BaseComponentPage : CustomContentPage
    {
        #region Fields

        private Color _lightBackgroundColor;

        #endregion

        #region Events

        protected void ToggleBackgroundToolbarItem_Clicked(object sender, EventArgs e)
        {
            // If the page is already dark before its first click, the click restores the field's
            // default value, since no colour has been saved yet.
            if (BackgroundColor == StaticResource.BackgroundDark)
            {
                BackgroundColor = _lightBackgroundColor;
            }
            else
            {
                _lightBackgroundColor = BackgroundColor;
                BackgroundColor = StaticResource.BackgroundDark;
            }
        }

        #endregion
    }
}
