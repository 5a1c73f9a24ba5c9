// Stands in for Xamarin.Forms.Platform.Android's Platform (AppCompat) and PopupManager: the app's shown
// page, the modal stack (as the Application's navigation), Appearing/Disappearing as pages come into and
// out of view, and the DisplayAlert / DisplayActionSheet requests, which wait for an answer as the
// dialogs do (a host or test answers them with SetResult).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public sealed class Platform : INavigation
    {
        readonly List<Page> _modals = new List<Page>();
        readonly HashSet<NavigationPage> _hooked = new HashSet<NavigationPage>();
        Page _page;
        Page _shownTop;
        Page _shownLeaf;
        bool _visible;

        internal Platform(Context context) => Context = context;

        public Context Context { get; }

        /// <summary>The page on top: the last modal page, else the app's main page.</summary>
        public Page Page => _modals.Count > 0 ? _modals[_modals.Count - 1] : _page;

        internal void SetPage(Page page)
        {
            _modals.Clear();
            _page = page;
            Application.Current.NavigationProxy.Inner = this;
            Refresh();
        }

        /// <summary>The activity came into view (resumed) or went out of it (paused).</summary>
        internal void SetVisible(bool visible)
        {
            _visible = visible;
            if (!visible && _shownTop != null)
            {
                ((IPageController)_shownTop).SendDisappearing();
                _shownTop = _shownLeaf = null;
            }
            Refresh();
        }

        static Page Leaf(Page page)
        {
            while (true)
            {
                switch (page)
                {
                    case NavigationPage nav when nav.CurrentPage != null: page = nav.CurrentPage; break;
                    case FlyoutPage flyout when flyout.Detail != null: page = flyout.Detail; break;
                    case TabbedPage tabs when tabs.CurrentPage != null: page = tabs.CurrentPage; break;
                    default: return page;
                }
            }
        }

        void Hook(Page page)
        {
            for (var p = page; p != null; p = p is NavigationPage n ? n.CurrentPage : p is FlyoutPage f ? f.Detail : p is TabbedPage t ? t.CurrentPage : null)
            {
                p.IsPlatformEnabled = true; // Forms runs a page's alerts once its platform renders it
                if (p is NavigationPage nav && _hooked.Add(nav))
                {
                    nav.Pushed += OnNavigationChanged;
                    nav.Popped += OnNavigationChanged;
                    nav.PoppedToRoot += OnNavigationChanged;
                }
            }
        }

        void OnNavigationChanged(object sender, NavigationEventArgs e) => Refresh();

        void Refresh()
        {
            var top = Page;
            if (!_visible || top == null) return;
            Hook(top);
            var leaf = Leaf(top);
            if (top != _shownTop)
            {
                if (_shownTop != null) ((IPageController)_shownTop).SendDisappearing();
                _shownTop = top;
                _shownLeaf = leaf;
                ((IPageController)top).SendAppearing();
            }
            else if (leaf != _shownLeaf)
            {
                if (_shownLeaf != null) ((IPageController)_shownLeaf).SendDisappearing();
                _shownLeaf = leaf;
                ((IPageController)leaf).SendAppearing();
            }
        }

        #region INavigation (modal pages; page pushes need a NavigationPage, as on Android)
        public IReadOnlyList<Page> ModalStack => _modals.ToList();

        public IReadOnlyList<Page> NavigationStack => new List<Page>();

        public Task PushModalAsync(Page modal) => PushModalAsync(modal, true);

        public Task PushModalAsync(Page modal, bool animated)
        {
            _modals.Add(modal);
            Refresh();
            return Task.CompletedTask;
        }

        public Task<Page> PopModalAsync() => PopModalAsync(true);

        public Task<Page> PopModalAsync(bool animated)
        {
            if (_modals.Count == 0) throw new InvalidOperationException("PopModalAsync failed because modal stack is currently empty.");
            var modal = _modals[_modals.Count - 1];
            _modals.RemoveAt(_modals.Count - 1);
            Refresh();
            return Task.FromResult(modal);
        }

        public void InsertPageBefore(Page page, Page before) => throw GlobalNavigation();
        public Task<Page> PopAsync() => throw GlobalNavigation();
        public Task<Page> PopAsync(bool animated) => throw GlobalNavigation();
        public Task PopToRootAsync() => throw GlobalNavigation();
        public Task PopToRootAsync(bool animated) => throw GlobalNavigation();
        public Task PushAsync(Page root) => throw GlobalNavigation();
        public Task PushAsync(Page root, bool animated) => throw GlobalNavigation();
        public void RemovePage(Page page) => throw GlobalNavigation();

        static InvalidOperationException GlobalNavigation() => new InvalidOperationException("Global navigation is not supported on Android, please use a NavigationPage.");
        #endregion
    }

    /// <summary>Alerts and action sheets the app asked for and that wait for an answer.</summary>
    public static class PopupManager
    {
        static bool _subscribed;

        public static ObservableCollection<AlertArguments> Alerts { get; } = new ObservableCollection<AlertArguments>();

        public static ObservableCollection<ActionSheetArguments> ActionSheets { get; } = new ObservableCollection<ActionSheetArguments>();

        internal static void Subscribe()
        {
            if (_subscribed) return;
            _subscribed = true;
            MessagingCenter.Subscribe<Page, AlertArguments>(typeof(PopupManager), Page.AlertSignalName, (page, args) =>
            {
                Alerts.Add(args);
                args.Result.Task.ContinueWith(_ => Device.BeginInvokeOnMainThread(() => Alerts.Remove(args)));
            });
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(typeof(PopupManager), Page.ActionSheetSignalName, (page, args) =>
            {
                ActionSheets.Add(args);
                args.Result.Task.ContinueWith(_ => Device.BeginInvokeOnMainThread(() => ActionSheets.Remove(args)));
            });
        }
    }
}
