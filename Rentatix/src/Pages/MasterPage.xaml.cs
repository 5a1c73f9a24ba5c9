using JalbeRa.Controls;
using Rentatix.Application.Caches;
using Rentatix.Pages.SignInPages;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Rentatix.Views.AccountViews;
using Rentatix.Views.CouponsViews;
using Rentatix.Views.HealthViews;
using Rentatix.Views.HomeViews.FindPharmacyViews;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages
{
    /// <summary>
    /// The page behind the bottom menu: it shows one CustomContentView at a time, keeps the views
    /// pushed from it in a stack, and draws the header each view asks for through the attached
    /// properties below.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MasterPage : CustomContentPage, IInnerNavigation
    {
        #region Attached Properties

        public static readonly BindableProperty HasBackButtonProperty =
            BindableProperty.CreateAttached("HasBackButton", typeof(bool), typeof(MasterPage), true, propertyChanged: View_PropertyChanged);

        public static bool GetHasBackButton(BindableObject view) => (bool)view.GetValue(HasBackButtonProperty);

        public static void SetHasBackButton(BindableObject view, bool value) => view.SetValue(HasBackButtonProperty, value);

        public static readonly BindableProperty HeaderBackgroundColorProperty =
            BindableProperty.CreateAttached("HeaderBackgroundColor", typeof(Color), typeof(MasterPage), StaticResource.NavigationBarBackground, propertyChanged: View_PropertyChanged);

        public static Color GetHeaderBackgroundColor(BindableObject view) => (Color)view.GetValue(HeaderBackgroundColorProperty);

        public static void SetHeaderBackgroundColor(BindableObject view, Color value) => view.SetValue(HeaderBackgroundColorProperty, value);

        public static readonly BindableProperty HasShadowProperty =
            BindableProperty.CreateAttached("HasShadow", typeof(bool), typeof(MasterPage), true, propertyChanged: View_PropertyChanged);

        public static bool GetHasShadow(BindableObject view) => (bool)view.GetValue(HasShadowProperty);

        public static void SetHasShadow(BindableObject view, bool value) => view.SetValue(HasShadowProperty, value);

        public static readonly BindableProperty HasBottomMenuProperty =
            BindableProperty.CreateAttached("HasBottomMenu", typeof(bool), typeof(MasterPage), true, propertyChanged: View_PropertyChanged);

        public static bool GetHasBottomMenu(BindableObject view) => (bool)view.GetValue(HasBottomMenuProperty);

        public static void SetHasBottomMenu(BindableObject view, bool value) => view.SetValue(HasBottomMenuProperty, value);

        public static readonly BindableProperty TitleViewProperty =
            BindableProperty.CreateAttached("TitleView", typeof(View), typeof(MasterPage), null, propertyChanged: View_PropertyChanged);

        public static View GetTitleView(BindableObject view) => (View)view.GetValue(TitleViewProperty);

        public static void SetTitleView(BindableObject view, View value) => view.SetValue(TitleViewProperty, value);

        public static readonly BindableProperty ToolbarItemsViewProperty =
            BindableProperty.CreateAttached("ToolbarItemsView", typeof(View), typeof(MasterPage), null, propertyChanged: View_PropertyChanged);

        public static View GetToolbarItemsView(BindableObject view) => (View)view.GetValue(ToolbarItemsViewProperty);

        public static void SetToolbarItemsView(BindableObject view, View value) => view.SetValue(ToolbarItemsViewProperty, value);

        #endregion

        #region Services

        static IUserCache _userCache => DependencyService.Get<IUserCache>();

        #endregion

        #region Fields

        readonly List<CustomContentView> _views = new List<CustomContentView>();

        /// <summary>
        /// True between the page's appearing and disappearing: only then do the views get their
        /// own appearing calls.
        /// </summary>
        bool _isShown;

        #endregion

        #region Properties

        /// <summary>
        /// The MasterPage on top of the app's navigation, or null when another page is shown.
        /// </summary>
        public static MasterPage Current => (Xamarin.Forms.Application.Current?.MainPage as NavigationPage)?.CurrentPage as MasterPage;

        public CustomContentView CurrentContentView => _views.LastOrDefault();

        public bool IsUserLogged => _userCache.IsUserLogged;

        #endregion

        #region Constructor

        public MasterPage()
        {
            InitializeComponent();

            OffersMenuButton.Text = IsUserLogged ? MELLARIXTextResource.Menu_Offers : MELLARIXTextResource.Menu_OffersNotConnected;

            ShowMenuEntry(new LandingPage(), HomeMenuButton);
        }

        #endregion

        #region LifeCycle

        protected override Task OnCustomAppearing()
        {
            _isShown = true;
            CurrentContentView?.InvokeOnAppearing();

            return Task.CompletedTask;
        }

        protected override Task OnCustomDisappearing()
        {
            _isShown = false;
            CurrentContentView?.InvokeOnDisappearing();

            return Task.CompletedTask;
        }

        /// <summary>
        /// The shown view handles the back key first; otherwise the key pops the view stack, and
        /// only at the menu root does it leave the page.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (CurrentContentView?.OnBackButtonPressed() == true)
                return true;

            if (_views.Count > 1)
            {
                HandleExceptionAsync(PopAsync);
                return true;
            }

            return base.OnBackButtonPressed();
        }

        #endregion

        #region IInnerNavigation

        public Task PushAsync(CustomContentView contentView)
        {
            HideCurrentView();
            _views.Add(contentView);
            ShowCurrentView();

            return Task.CompletedTask;
        }

        public Task PopAsync()
        {
            if (_views.Count > 1)
            {
                HideCurrentView();
                _views.RemoveAt(_views.Count - 1);
                ShowCurrentView();
            }

            return Task.CompletedTask;
        }

        public Task PopToRootAsync()
        {
            if (_views.Count > 1)
            {
                HideCurrentView();
                _views.RemoveRange(1, _views.Count - 1);
                ShowCurrentView();
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Pops views until the top one is of the given type; when none is, the stack is left as
        /// it is.
        /// </summary>
        public Task PopToView(Type viewType)
        {
            var index = _views.FindLastIndex(x => x.GetType() == viewType);

            if (index >= 0 && index < _views.Count - 1)
            {
                HideCurrentView();
                _views.RemoveRange(index + 1, _views.Count - index - 1);
                ShowCurrentView();
            }

            return Task.CompletedTask;
        }

        #endregion

        #region Menu

        public Task ShowAllCouponsAsync() => ShowOffersAsync(true);

        public Task ShowPointCardFidelityAsync() => ShowOffersAsync(false);

        public Task ShowParametersAsync()
        {
            ShowMenuEntry(new AccountView(), AccountMenuButton);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Find a store, a new one unless the caller gives the view to show.
        /// </summary>
        public Task ShowFindStoreAsync(FindPharmacyView findPharmacyView = null)
        {
            ShowMenuEntry(findPharmacyView ?? new FindPharmacyView(), FindStoreMenuButton);
            return Task.CompletedTask;
        }

        /// <summary>
        /// The offers entry shows the coupons, or the loyalty program; both need a signed-in user,
        /// anyone else goes to sign-in.
        /// </summary>
        async Task ShowOffersAsync(bool coupons)
        {
            if (!IsUserLogged)
            {
                await App.NavigateToPageAsync<SignInPage>();
                return;
            }

            ShowMenuEntry(coupons ? new CouponsView() : (CustomContentView)new LoyaltyView(), OffersMenuButton);
        }

        async void HomeMenuButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
            {
                ShowMenuEntry(new LandingPage(), HomeMenuButton);
                await Task.CompletedTask;
            }));

        async void OffersMenuButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(ShowAllCouponsAsync));

        async void FindStoreMenuButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(() => ShowFindStoreAsync()));

        async void HealthMenuButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
            {
                ShowMenuEntry(new HealthView(), HealthMenuButton);
                await Task.CompletedTask;
            }));

        async void AccountMenuButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(ShowParametersAsync));

        /// <summary>
        /// As the back key: the shown view handles it first, else the view stack is popped.
        /// </summary>
        async void BackButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
            {
                if (CurrentContentView?.OnBackButtonPressed() != true)
                    await PopAsync();
            }));

        /// <summary>
        /// A menu entry replaces the whole view stack with its root view. A view without the bottom
        /// menu is stacked on the shown one instead, so that its back button returns there.
        /// </summary>
        void ShowMenuEntry(CustomContentView rootView, Button menuButton)
        {
            HideCurrentView();
            if (GetHasBottomMenu(rootView))
            {
                _views.Clear();

                foreach (var button in new[] { HomeMenuButton, OffersMenuButton, FindStoreMenuButton, HealthMenuButton, AccountMenuButton })
                    button.Style = button == menuButton ? StaticStyle.SelectedBottomMenuButton : StaticStyle.BottomMenuButton;
            }
            _views.Add(rootView);

            ShowCurrentView();
        }

        #endregion

        #region Views

        void HideCurrentView()
        {
            if (_isShown)
                CurrentContentView?.InvokeOnDisappearing();
        }

        void ShowCurrentView()
        {
            var view = CurrentContentView;

            view.InnerNavigation = this;
            ViewContentView.Content = view;
            RefreshHeader();

            if (_isShown)
                view.InvokeOnAppearing();
        }

        static void View_PropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Only the shown view's values reach the header.
            var element = bindable as Element;
            while (element is object && !(element is MasterPage))
                element = element.Parent;

            if (element is MasterPage masterPage && masterPage.CurrentContentView == bindable)
                masterPage.RefreshHeader();
        }

        void RefreshHeader()
        {
            var view = CurrentContentView;
            var titleView = GetTitleView(view);
            var toolbarItemsView = GetToolbarItemsView(view);

            // The title and toolbar views are declared on the view and bind to its context.
            if (titleView is object)
                SetInheritedBindingContext(titleView, view.BindingContext);
            if (toolbarItemsView is object)
                SetInheritedBindingContext(toolbarItemsView, view.BindingContext);

            // A view without the bottom menu always has the back button as its way out.
            BackButton.IsVisible = (GetHasBackButton(view) || !GetHasBottomMenu(view)) && _views.Count > 1;
            HeaderStackLayout.BackgroundColor = GetHeaderBackgroundColor(view);
            HeaderShadowBoxView.IsVisible = GetHasShadow(view);
            BottomMenuGrid.IsVisible = GetHasBottomMenu(view);
            TitleLabel.Text = view.Title;
            TitleLabel.IsVisible = titleView is null;
            TitleContentView.Content = titleView;
            ToolbarItemsContentView.Content = toolbarItemsView;
        }

        #endregion
    }
}
