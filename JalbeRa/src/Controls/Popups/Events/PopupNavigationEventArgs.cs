/*
 * Event data for popup stack changes: the page, and whether the change is really animated after
 * the platform check.
 */
using JalbeRa.Controls.Popups.PopupPages;
using System;

namespace JalbeRa.Controls.Popups.Events
{
    public class PopupNavigationEventArgs : EventArgs
    {
        public PopupPage Page { get; }

        public bool IsAnimated { get; }

        public PopupNavigationEventArgs(PopupPage page, bool isAnimated)
        {
            Page = page;
            IsAnimated = isAnimated;
        }
    }
}
