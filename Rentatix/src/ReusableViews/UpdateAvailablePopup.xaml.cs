using Rentatix.Application.Services.BrowserService;
using Rentatix.Definitions.Enums;
using Rentatix.Services.AppConfigs;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.ReusableViews
{
    /// <summary>
    /// Tells of a new version. An optional update (Update) can be put off with "later"; an obsolete
    /// version (Obsolete) leaves only the way to the store.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpdateAvailablePopup
    {
        private static IBrowserService _browserService => DependencyService.Get<IBrowserService>();
        private static IAppConfigsService _appConfigsService => DependencyService.Get<IAppConfigsService>();

        public event EventHandler LaterButtonClicked;

        public UpdateAvailablePopup(string message, VersionStateEnum versionState)
        {
            Message = message;
            CanBeLater = versionState == VersionStateEnum.Update;

            InitializeComponent();
        }

        public string Message { get; }

        public bool CanBeLater { get; }

        private async void UpdateButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await _browserService.OpenAsync(_appConfigsService.StoreURL)));

        /// <summary>
        /// The popup closes before the event, so the caller goes on with nothing above its page.
        /// </summary>
        private async void LaterButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
            {
                await RemoveSelfFromPopupNavigation();
                LaterButtonClicked?.Invoke(this, EventArgs.Empty);
            }));
    }
}
