// Stands in for Xamarin.Forms.Platform.Android's Platform (AppCompat) and PopupManager: the app's shown
// page, the modal stack (as the Application's navigation), Appearing/Disappearing as pages come into and
// out of view, a renderer for each visual element of the main and modal pages (the [ExportRenderer] one
// through the Registrar, else a DefaultRenderer; kept by the element, made for elements added later,
// disposed with the element or its page), and the DisplayAlert / DisplayActionSheet requests, which
// wait for an answer as the dialogs do (a host or test answers them with SetResult).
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
            foreach (var modal in _modals)
                Unrender(modal);
            _modals.Clear();
            if (_page != page)
            {
                Unrender(_page);
                Render(page);
            }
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

        #region Renderers
        public static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), null);

        public static IVisualElementRenderer GetRenderer(VisualElement bindable) => (IVisualElementRenderer)bindable.GetValue(RendererProperty);

        public static void SetRenderer(VisualElement bindable, IVisualElementRenderer value) => bindable.SetValue(RendererProperty, value);

        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
        {
            var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element, context) ?? new DefaultRenderer(context);
            renderer.SetElement(element);
            return renderer;
        }

        static IEnumerable<VisualElement> VisualTree(Element root)
        {
            if (root is VisualElement visual) yield return visual;
            foreach (var child in ((IElementController)root).LogicalChildren.ToList())
                foreach (var descendant in VisualTree(child))
                    yield return descendant;
        }

        /// <summary>A page comes into the platform: each of its elements gets a renderer, and so does each one added later.</summary>
        void Render(Page page)
        {
            if (page == null) return;
            // Xamarin.Forms lets each renderer create its children's renderers. This stub instead
            // makes one here for every element in the page's logical tree, and one for each
            // descendant added later.
            foreach (var element in VisualTree(page))
                EnsureRenderer(element);
            page.DescendantAdded += OnDescendantAdded;
            page.DescendantRemoved += OnDescendantRemoved;
        }

        /// <summary>A page leaves the platform: its elements' renderers are disposed.</summary>
        void Unrender(Page page)
        {
            if (page == null) return;
            page.DescendantAdded -= OnDescendantAdded;
            page.DescendantRemoved -= OnDescendantRemoved;
            foreach (var element in VisualTree(page))
                DisposeRenderer(element);
        }

        void OnDescendantAdded(object sender, ElementEventArgs e)
        {
            if (e.Element is VisualElement element) EnsureRenderer(element);
        }

        void OnDescendantRemoved(object sender, ElementEventArgs e)
        {
            if (e.Element is VisualElement element) DisposeRenderer(element);
        }

        void EnsureRenderer(VisualElement element)
        {
            if (GetRenderer(element) == null)
                SetRenderer(element, CreateRendererWithContext(element, Context));
        }

        static void DisposeRenderer(VisualElement element)
        {
            var renderer = GetRenderer(element);
            if (renderer == null) return;
            SetRenderer(element, null);
            renderer.Dispose();
        }
        #endregion

        #region INavigation (modal pages; page pushes need a NavigationPage, as on Android)
        public IReadOnlyList<Page> ModalStack => _modals.ToList();

        public IReadOnlyList<Page> NavigationStack => new List<Page>();

        public Task PushModalAsync(Page modal) => PushModalAsync(modal, true);

        public Task PushModalAsync(Page modal, bool animated)
        {
            // The animated flag is ignored and the task is already complete. Xamarin.Forms
            // animates the page in when the flag is true and completes the task after that.
            _modals.Add(modal);
            Render(modal);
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
            Unrender(modal);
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
            // Subscribes once for the whole process, whereas Xamarin.Forms subscribes each
            // activity and unsubscribes it when the activity is destroyed.
            if (_subscribed) return;
            _subscribed = true;
            MessagingCenter.Subscribe<Page, AlertArguments>(typeof(PopupManager), Page.AlertSignalName, (page, args) =>
            {
                // No dialog is shown here. The request waits in Alerts until its Result is set,
                // then is removed on the main thread. Xamarin.Forms instead shows an AlertDialog
                // and sets the result from the pressed button.
                Alerts.Add(args);
                args.Result.Task.ContinueWith(_ => Device.BeginInvokeOnMainThread(() => Alerts.Remove(args)));
            });
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(typeof(PopupManager), Page.ActionSheetSignalName, (page, args) =>
            {
                // Likewise, no action sheet dialog is shown; the request stays in ActionSheets
                // until its Result is set.
                ActionSheets.Add(args);
                args.Result.Task.ContinueWith(_ => Device.BeginInvokeOnMainThread(() => ActionSheets.Remove(args)));
            });
        }
    }
}
