/*
 * Acts as the application root. The constructor wires handlers for app-wide events (network loss,
 * expired sessions, biometry changes, service outages, SSO failures, connectivity, orientation and
 * version checks) and shows a loading page. Lifecycle hooks start AppCenter and load settings,
 * record a sleep timestamp, and on resume re-check biometry and whether the background delay
 * expired. An expired delay leads to a version check, token validation and a redirect to the
 * master or sign-in page. Handlers run their work through the shared exception handler and marshal
 * UI changes onto the main thread, and navigation swaps the whole MainPage for a fresh
 * CustomNavigationPage.
 */
using FFImageLoading.Config;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using JalbeRa;
using JalbeRa.Controls;
using JalbeRa.Controls.Popups.Services.Implementations;
using JalbeRa.Definitions.Enums;
using JalbeRa.Definitions.Services;
using JalbeRa.Services;
using Rentatix.Application.Caches;
using Rentatix.Application.Gateways;
using Rentatix.Application.Repositories;
using Rentatix.Application.Services.UserServices;
using Rentatix.Application.UseCases.AppManagement;
using Rentatix.Application.UseCases.Authentication;
using Rentatix.Application.UseCases.Biometric;
using Rentatix.Application.UseCases.Loyalty;
using Rentatix.Application.ViewModels;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Exceptions;
using Rentatix.Pages;
using Rentatix.Pages.SignInPages;
using Rentatix.ReusableViews;
using Rentatix.Services;
using Rentatix.Services.BuildConfigs;
using Rentatix.Services.Events;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MELLARIX.Views.RefillViews;
using Rentatix.Resources.Texts;
using JalbeRa.Definitions.Exceptions;
using Rentatix.Components.Popup.Error;

namespace Rentatix
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class App : CustomApplication
  {
    /// <summary>
    /// Holds the card page pushed on a landscape rotation, so that Rotation0 can find and remove
    /// that same instance; it is null until the first landscape push.
    /// </summary>
    private FullScreenCardPage _fullScreenCardPage;

    #region [ Services

    /// <summary>
    /// Each service property resolves from DependencyService on every access instead of storing a
    /// reference, so the registered implementation is looked up at call time.
    /// </summary>
    protected static IExceptionHandlingService _exceptionHandler =>
      DependencyService.Get<IExceptionHandlingService>();

    protected static IBuildConfigsService _buildConfigsService =>
      DependencyService.Get<IBuildConfigsService>();

    protected static IEventsService _eventsService =>
      DependencyService.Get<IEventsService>();
    
    protected static IThreadService _threadService =>
      DependencyService.Get<IThreadService>();

    protected static ITrackingService _trackingService =>
      DependencyService.Get<ITrackingService>();

    #region [ AppManagement
    
    protected static IVerifyDelayExpiration _verifyDelayExpiration =>
      DependencyService.Get<IVerifyDelayExpiration>();

    protected static ISaveLastSleepTimestamp _saveLastSleepTimestamp =>
      DependencyService.Get<ISaveLastSleepTimestamp>();
    
    protected static ILoadAppSettings _loadAppSettings =>
      DependencyService.Get<ILoadAppSettings>();

    #endregion

    #region [ Caching ]

    protected static IUserCache _userCache =>
      DependencyService.Get<IUserCache>();

    protected static IUserSettingsService _userSettingsService =>
      DependencyService.Get<IUserSettingsService>();

    protected static IVersionRepository _versionRepository =>
      DependencyService.Get<IVersionRepository>();
    
    protected static INavigationBarService _navigationBarService =>
      DependencyService.Get<INavigationBarService>();

    protected static ISystemBarsService _systemBarsService =>
      DependencyService.Get<ISystemBarsService>();

    #endregion

    #region [ Authentication ]

    protected static IIsValidTokenAvailable _isValidTokenAvailable =>
      DependencyService.Get<IIsValidTokenAvailable>();

    protected static ISignOut _signOut =>
      DependencyService.Get<ISignOut>();

    #endregion

    #region [ Biometric ]

    static IVerifyBiometrySettingsChanged _verifyBiometrySettingsChanged =>
      DependencyService.Get<IVerifyBiometrySettingsChanged>();

    #endregion

    #region [ Check Version ]

    static ICheckVersionService _checkVersionService =>
      DependencyService.Get<ICheckVersionService>();

    #endregion

    static IApiClientFactory _apiClientFactory =>
      DependencyService.Get<IApiClientFactory>();

    static IXamarijalbeRaConnectivityService _connectivityService =>
      DependencyService.Get<IXamarijalbeRaConnectivityService>();

    static IOrientationService _orientation =>
      DependencyService.Get<IOrientationService>();

    protected static ILoyaltyCache _loyaltyCache =>
      DependencyService.Get<ILoyaltyCache>();
    #endregion

    #region [ Reporting ]

    static IReportingErrorService _reportingService => 
      DependencyService.Get<IReportingErrorService>();

    #endregion

    #region [ FirstTime For Instance ]

    /// <summary>
    /// Static, so once the first page has appeared it stays false for the rest of the process;
    /// OnPageAppearing uses it to run the biometry check a single time.
    /// </summary>
    private static bool _firstTimeForInstance = true;

    #endregion

    #region [ Loyalty

    static IGetCardUserOffline _getCardUserOffline => 
      DependencyService.Get<IGetCardUserOffline>();

    #endregion

    public App()
    {
      InitializeComponent();

      PageAppearing += OnPageAppearing;
      _eventsService.OnNetworkUnavailableUnhandled += OnNetworkUnavailable;
      _eventsService.OnSessionExpiredUnhandled += OnSessionExpired;
      _eventsService.OnBiometrySettingsChanged += OnBiometrySettingsChanged;
      _eventsService.OnLanguageChanged += OnLanguageChanged;
      _eventsService.OnServiceUnavailable += OnServiceUnavailable;
      _eventsService.OnNoticeLoginErrorOccured += OnNoticeLoginErrorOccured;
      _eventsService.OnSsoException += OnSsoException;
      _connectivityService.ConnectivityChanged += OnConnectivityChanged;
      _orientation.OnOrientationChanged += OnOrientationChanged;
      _checkVersionService.CheckVersionRetry += OnCheckVersionRetry;
      _checkVersionService.CheckVersionSkipped += OnCheckVersionSkipped;

      // The loading page is the first root. Later navigation replaces MainPage wholesale instead
      // of pushing onto this stack.
      MainPage = LoadCustomNavigationPage<LoadingPage>();
    }

    protected override async void OnStart()
    {
      await HandleExceptionAsync(async () =>
      {
        // Both platform keys from the build configs are joined with a semicolon into the single
        // secret string that AppCenter.Start takes, enabling Analytics and Crashes.
        AppCenter.Start($"{_buildConfigsService.AndroidAppCenter};{_buildConfigsService.iOSAppCenter}",
          typeof(Analytics),
          typeof(Crashes));

        await _loadAppSettings.ExecuteAsync(default);
      });
    }

    protected override async void OnSleep()
    {
      await HandleExceptionAsync(async () =>
      {
        // Signals sleep to event subscribers, then persists the timestamp that the delay check
        // compares against on resume.
        _eventsService.Sleep();
        await _saveLastSleepTimestamp.ExecuteAsync(default);
      });
    }

    protected override async void OnResume()
    {
      await HandleExceptionAsync(async () =>
      {
        // Resume event, biometry check and delay redirect are awaited in turn inside one handled
        // block, so an exception in an earlier step skips the later ones.
        _eventsService.Resume();
        await _verifyBiometrySettingsChanged.ExecuteAsync(default);
        await RedirectIfDelayExpiredAsync();

        // On iOS the page's appearing logic is re-run by hand on resume. With a NavigationPage
        // root this targets its top page, otherwise MainPage itself if it is a CustomContentPage;
        // other page types are skipped by the null-conditional calls.
        if (Device.RuntimePlatform == "iOS")
        {
          var navigation = MainPage as NavigationPage;

          if (navigation is object)
            (navigation.CurrentPage as CustomContentPage)?.InvokeOnAppearing();
          else
            (MainPage as CustomContentPage)?.InvokeOnAppearing();
        }
      });
    }

    /// <summary>
    /// These thin static wrappers give static handlers and other classes one shared
    /// exception-handling path.
    /// </summary>
    public static void HandleException(Action action)
    {
      _exceptionHandler.Handle(action);
    }

    public static async Task HandleExceptionAsync(Func<Task> task)
    {
      await _exceptionHandler.HandleAsync(task);
    }

    private static async void OnPageAppearing(object sender, Page page)
    {
      await HandleExceptionAsync(async () =>
      {
        // The flag is cleared before the await, so a second page appearance during the biometry
        // check does not start it again.
        if (_firstTimeForInstance)
        {
          _firstTimeForInstance = false;
          await _verifyBiometrySettingsChanged.ExecuteAsync(default);
        }
      });
    }

    protected static async void OnNetworkUnavailable(NetworkUnavailableException exception)
    {
      await HandleExceptionAsync(async () =>
      {
        await _threadService.InvokeOnMainThreadAsync(async () =>
        {
          // The alert is shown only when a MainPage exists; network loss causes no sign-out or
          // navigation.
          if (Xamarin.Forms.Application.Current?.MainPage is object)
          {
            await Xamarin.Forms.Application.Current.MainPage.DisplayAlert(string.Empty, MELLARIXTextResource.Message_NetworkUnavailable, MELLARIXTextResource.Message_Ok);
          }
        });
      });
    }

    protected static async void OnSessionExpired(SessionExpiredException exception)
    {
      await HandleExceptionAsync(async () => await _threadService.InvokeOnMainThreadAsync(async () =>
      {
        // The expired session is reported first, then the alert is shown. The user is signed out
        // and lands on a fresh sign-in root, all on the main thread in that order.
        await _reportingService.ReportAsync(exception);

        if (Xamarin.Forms.Application.Current?.MainPage is object)
        {
          await Xamarin.Forms.Application.Current.MainPage.DisplayAlert(string.Empty, MELLARIXTextResource.Message_SessionExpired, MELLARIXTextResource.Message_Ok);
        }

        await _signOut.ExecuteAsync(default);
        await NavigateToPageAsync<SignInPage>();
      }));
    }

    protected static async void OnBiometrySettingsChanged()
    {
      await HandleExceptionAsync(async () =>
      {
        await _threadService.InvokeOnMainThreadAsync(async () =>
        {
          // Unlike a session expiry, a biometry change signs out and goes to sign-in without any
          // alert.
          await _signOut.ExecuteAsync(default);
          await NavigateToPageAsync<SignInPage>();
        });
      });
    }

    protected static void OnLanguageChanged(CultureInfo culture)
    {
    }

    protected static async void OnServiceUnavailable(ServiceUnavailableException exception)
    {
      await HandleExceptionAsync(async () => await _threadService.InvokeOnMainThreadAsync(async () =>
      {
        // The popup shows the exception message and stays on the popup stack while the root
        // underneath is replaced.
        var genericModal = new GenericErrorPopup(new List<ErrorViewModel> { new ErrorViewModel { ErrorMessage = exception.Message } });
        await PopupNavigation.Instance.PushAsync(genericModal);

        try
        {
          // The result is discarded; the cast chain throws when MainPage is null or not a
          // CustomNavigationPage, which sends control to the catch and so to the sign-in page.
          _ = (Xamarin.Forms.Application.Current.MainPage as CustomNavigationPage).CurrentPage as CustomContentPage;

          // A logged-in user on a master page gets a fresh master page, and anyone else goes to
          // sign-in.
          if (MasterPage is not null && MasterPage.IsUserLogged)
          {
            await NavigateToPageAsync<MasterPage>();
            return;
          }

          await NavigateToPageAsync<SignInPage>();
        }
        catch
        {
          await NavigateToPageAsync<SignInPage>();
        }
      }));
    }

    protected static async void OnNoticeLoginErrorOccured()
    {
      await HandleExceptionAsync(async () => await _threadService.InvokeOnMainThreadAsync(async () =>
      {
        // Sign-out happens before the popup appears, and the current root page is left in place.
        await _signOut.ExecuteAsync(default);

        await PopupNavigation.Instance.PushAsync(new GenericLoginErrorPopup());
      }));
    }

    protected static async void OnSsoException(SsoExceptionEventType eventType)
    {
      await HandleExceptionAsync(async () => await _threadService.InvokeOnMainThreadAsync(async () =>
      {
        // Clears both caches, then replaces the root with a fresh master page and closes any open
        // popups.
        _userCache.Clear();
        _loyaltyCache.Clear();

        await NavigateToPageAsync<MasterPage>();

        if (PopupNavigation.Instance.PopupStack.Count > 0)
          await PopupNavigation.Instance.PopAllAsync();

        // Only Login_Error shows an alert; other SSO event types just clear the caches and
        // navigate.
        if (eventType is SsoExceptionEventType.Login_Error)
        {
          if (Xamarin.Forms.Application.Current?.MainPage is object)
            await Xamarin.Forms.Application.Current.MainPage.DisplayAlert(MELLARIXTextResource.Sso_Generic_Error_Title, MELLARIXTextResource.Sso_Generic_Error_Title, MELLARIXTextResource.Message_Ok);
        }
      }));
    }

    protected void OnConnectivityChanged(object sender, ConnectivityChangedEventArgs args)
    {
      // Only a change to no network access does anything here: API clients are reset and the image
      // loader is re-initialized with a new HttpClient.
      if (args.NetworkAccess is Xamarin.Essentials.NetworkAccess.None)
      {
        _apiClientFactory.ResetClients();
        CreateImageServiceInstance();
      }
    }

    private void CreateImageServiceInstance()
    {      
      // FFImageLoading gets its own HttpClient whose callback accepts a server certificate only
      // when no SSL policy errors are reported, so a name mismatch or an untrusted chain is
      // rejected.
      FFImageLoading.ImageService.Instance.Initialize(new Configuration
      {
        HttpClient = new HttpClient(new HttpClientHandler
        {
          ServerCertificateCustomValidationCallback = (HttpRequestMessage httpRequestMessage, X509Certificate2 cert, X509Chain certChain, SslPolicyErrors policyErrors) =>
          {
            return policyErrors == SslPolicyErrors.None;
          }
        })
      });
    }

    public static async Task NavigateToPageAsync<TPage>() where TPage : Page, new()
    {
      await HandleExceptionAsync(async () =>
      {
        await _threadService.InvokeOnMainThreadAsync(() =>
        {
          // A new TPage inside a new CustomNavigationPage becomes the root, so the previous
          // navigation stack is dropped instead of pushed onto.
          Xamarin.Forms.Application.Current.MainPage = LoadCustomNavigationPage<TPage>();
        });
      });
    }

    public static async Task RefreshCurrentPageAsync()
    {
      await HandleExceptionAsync(async () =>
      {
        await _threadService.InvokeOnMainThreadAsync(async () =>
        {
          // A NavigationPage root is rebuilt page by page. For a FlyoutPage, only a NavigationPage
          // detail is rebuilt, and RefreshNavigationPageAsync then assigns it to MainPage in place
          // of the FlyoutPage. Any other root type is left as is.
          if (Xamarin.Forms.Application.Current.MainPage is NavigationPage navigation)
          {
            await RefreshNavigationPageAsync(navigation);
          }
          else if (Xamarin.Forms.Application.Current.MainPage is FlyoutPage masterPage)
          {
            var navigationPage = masterPage.Detail as NavigationPage;

            if (navigationPage is object)
            {
              await RefreshNavigationPageAsync(navigationPage);
            }
          }
          else if (Xamarin.Forms.Application.Current.MainPage is CustomContentPage contentPage)
          {
            // A bare CustomContentPage is replaced by a new instance of its own type, which needs
            // a public parameterless constructor; the old page's state is not carried over.
            Xamarin.Forms.Application.Current.MainPage = (Page)Activator.CreateInstance(Xamarin.Forms.Application.Current.MainPage.GetType());
          }
        });
      });
    }

    protected static async Task RefreshNavigationPageAsync(NavigationPage navigation)
    {
      await HandleExceptionAsync(async () =>
      {
        CustomNavigationPage newNavigationPage = null;

        // The stack is rebuilt bottom to top. For a stack [Home, Details, Edit], a new Home
        // becomes the root of a new CustomNavigationPage, then new Details and Edit pages are
        // pushed in that order.
        foreach (var page in navigation.Navigation.NavigationStack)
        {
          var newPage = (Page)Activator.CreateInstance(page.GetType());
          if (navigation.Navigation.NavigationStack.First() == page)
          {
            newNavigationPage = new CustomNavigationPage(newPage);
          }
          else
          {
            await newNavigationPage.Navigation.PushAsync(newPage);
          }
        }
        // An empty stack leaves newNavigationPage null, and the current root is kept.
        if (newNavigationPage is object)
          Xamarin.Forms.Application.Current.MainPage = newNavigationPage;
      });
    }

    #region [ RedirectIfDelayExpiredAsync ]

    /// <summary>
    /// Avalia se o delay foi expirado desde a última vez que o app foi para o segundo plano
    /// </summary>
    private async Task RedirectIfDelayExpiredAsync()
    {
      await HandleExceptionAsync(async () =>
      {
        // Nothing happens unless the delay has expired. CheckVersionAsync receives this App as
        // caller, and the retry and skipped handlers below act only on events carrying that same
        // caller.
        if (await _verifyDelayExpiration.ExecuteAsync(default))
        {
          if (await _checkVersionService.CheckVersionAsync(this))
            await ValidateTokenAvailableAndRedirect();
        }
      });
    }

    private async Task ValidateTokenAvailableAndRedirect()
    {
      // A valid token leads to a fresh master page; otherwise the user is signed out before the
      // sign-in page is shown. There is no exception wrapper here, so callers supply
      // HandleExceptionAsync.
      if (await _isValidTokenAvailable.ExecuteAsync())
      {
        await NavigateToPageAsync<MasterPage>();
      }
      else
      {
        await _signOut.ExecuteAsync(default);
        await NavigateToPageAsync<SignInPage>();
      }
    }

    #endregion

    private async void OnOrientationChanged(DeviceRotation rotation)
    {
      await HandleExceptionAsync(async () =>
      {
        // Only a NavigationPage root is handled. The loyalty cache is checked first, and the
        // offline card store is queried only when the cache has no card; without a card, rotation
        // does nothing.
        if (Current.MainPage is NavigationPage navigation)
        {
          var hasCardInCache = _loyaltyCache.HasCard();

          if (!hasCardInCache)
            hasCardInCache = await _getCardUserOffline.ExecuteAsync() is not null;


          if (hasCardInCache)
          {
            switch (rotation)
            {
              case DeviceRotation.Rotation0:
                // Upright removes the card page; either landscape rotation pushes it.
                if (navigation.Navigation.NavigationStack.Contains(_fullScreenCardPage))
                  navigation.Navigation.RemovePage(_fullScreenCardPage);
                break;
              case DeviceRotation.Rotation90:
              case DeviceRotation.Rotation270:
                // The card page is pushed only when it is not already on the stack. A 90 then 270
                // sequence pushes one page, which keeps the first rotation's degrees.
                if (_fullScreenCardPage is null || navigation.Navigation.NavigationStack.Contains(_fullScreenCardPage) == false)
                {
                  // Open popups are all closed before the push, unless one of them is a
                  // GenericErrorPopup; in that case every popup stays open.
                  if (PopupNavigation.Instance.PopupStack.Any())
                  {
                    if (!PopupNavigation.Instance.PopupStack.Any(x => x is GenericErrorPopup))
                    {
                      await PopupNavigation.Instance.PopAllAsync();
                    }
                  }

                  // The page is built with the rotation's degree value and kept in the field so
                  // that Rotation0 can remove it.
                  _fullScreenCardPage = new FullScreenCardPage(rotation.GetDegrees());
                  await navigation.Navigation.PushAsync(_fullScreenCardPage);
                }
                break;
            }
          }
        }
      });
    }

    private async void OnCheckVersionRetry(object sender, CheckVersionEventArgs args)
    {
      // Ignores events from version checks started by another caller.
      if (args.Caller != this)
        return;

      await HandleExceptionAsync(async () =>
      {
        // A retry repeats the version check and redirects only if it now passes, while a skip goes
        // straight to the token check.
        if (await _checkVersionService.CheckVersionAsync(this))
          await ValidateTokenAvailableAndRedirect();
      });
    }

    private async void OnCheckVersionSkipped(object sender, CheckVersionEventArgs args)
    {
      if (args.Caller != this)
        return;

      await HandleExceptionAsync(async () => await ValidateTokenAvailableAndRedirect());
    }

    public static MasterPage MasterPage
    {
      get
      {
        // For any root other than a CustomNavigationPage, the as-cast gives null and reading
        // CurrentPage throws NullReferenceException. A CustomNavigationPage whose top page is not
        // a MasterPage yields null.
        return (Xamarin.Forms.Application.Current.MainPage as CustomNavigationPage).CurrentPage as MasterPage;
      }
    }

    private static CustomNavigationPage LoadCustomNavigationPage<TPage>() where TPage : Page, new() =>
      LoadCustomNavigationPage(typeof(TPage));

    private static CustomNavigationPage LoadCustomNavigationPage(Type pageType)
    {
      // Activator needs a public parameterless constructor, which the new() constraint on the
      // generic overload guarantees for TPage.
      var page = Activator.CreateInstance(pageType) as Page;
      return LoadCustomNavigationPage(page);
    }

    private static CustomNavigationPage LoadCustomNavigationPage(Page page) => new CustomNavigationPage(page);

    public static async Task NavigateToViewFromPageAsync<TPage>(CustomContentView view) where TPage : Page, new()
    {
      await HandleExceptionAsync(async () => await _threadService.InvokeOnMainThreadAsync(async () =>
      {
        // The new root must be set before the push, because MasterPage reads its top page. If
        // TPage is not a MasterPage, MasterPage is null and the push throws inside the handled
        // block.
        Xamarin.Forms.Application.Current.MainPage = LoadCustomNavigationPage<TPage>();
        await MasterPage.PushAsync(view);
      }));
    }
  }
}
