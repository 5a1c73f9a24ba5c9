/*
 * Loads the member's information when the view first appears and saves the user's edits back. On
 * first appearance it fetches the member info and the country list. The countries are attached to
 * the address so its country and province can be set, and the two sub-models then replace the
 * Address and PersonalInfo that the XAML binds to. Saving validates both sub-models and sends them
 * together. It then either shows the returned errors in a popup or goes back when the update went
 * through.
 */
using System;
using System.Threading.Tasks;
using JalbeRa.Controls;
using JalbeRa.Controls.Popups.Services.Implementations;
using MELLARIX.Views.RefillViews;
using Rentatix.Application.UseCases.Country;
using Rentatix.Application.UseCases.Loyalty;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Definitions.Models.Tracking;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.AccountViews
{
    /// <summary>
    /// The member's address, phone and birth year, loaded from and saved to the loyalty program.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModifyMyInformationView : CustomContentView
    {
        /// <summary>
        /// Each of these resolves its service from DependencyService on every access rather than
        /// holding an instance.
        /// </summary>
        private static IGetMemberInfo _getMemberInfo => DependencyService.Get<IGetMemberInfo>();
        private static IUpdateMemberInfo _updateMemberInfo => DependencyService.Get<IUpdateMemberInfo>();
        private static IGetCountries _getCountries => DependencyService.Get<IGetCountries>();

        /// <summary>
        /// These start as empty models so bindings have a source before loading. The private
        /// setters raise no change notice, which is why OnPropertyChanged is called explicitly
        /// after loading.
        /// </summary>
        public LoyaltyAddressViewModel Address { get; private set; } = new LoyaltyAddressViewModel();
        public LoyaltyPersonalInfoViewModel PersonalInfo { get; private set; } = new LoyaltyPersonalInfoViewModel();

        public ModifyMyInformationView()
        {
            InitializeComponent();
        }

        protected override async Task OnCustomAppearing()
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLoadingAsync(async () =>
                {
                    _trackingService?.Track(new PageViewTrackingModel(GetType(), "app/loyalty/member-info", "loyalty"));

                    // Only the first appearance of this instance loads, so coming back to the view
                    // does not overwrite what the user has typed.
                    if (_firstTimeForInstance)
                    {
                        var memberInfo = await _getMemberInfo.ExecuteAsync(_cancellationToken);
                        memberInfo.Address.SetCountryAndProvince(await _getCountries.ExecuteAsync(_cancellationToken));
                        Address = memberInfo.Address;
                        PersonalInfo = memberInfo.PersonalInfo;
                        OnPropertyChanged(nameof(Address));
                        OnPropertyChanged(nameof(PersonalInfo));
                    }
                });
            });
        }

        protected async void SaveButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    var isValid = await Address.ValidateAsync(false, true);
                    // The &= still evaluates this second validation when the first one fails, so
                    // both forms show their errors at once.
                    isValid &= await PersonalInfo.ValidateAsync(false, true);
                    if (!isValid)
                        return;

                    var result = await _updateMemberInfo.ExecuteAsync(Address, PersonalInfo, GetType(), _cancellationToken);
                    // With no errors and IsUpdated false, the view stays open and nothing is
                    // shown.
                    if (result.HasErrors)
                        await PopupNavigation.Instance.PushAsync(new GenericErrorPopup(result.Errors), true);
                    else if (result.IsUpdated)
                        await InnerNavigation.PopAsync();
                });
            });
        }
    }
}
