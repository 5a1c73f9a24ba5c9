/*
 * Collects the member's address, personal info and registration info, then submits one of three
 * operations. It can link the card from the lookup by number, add a card to an existing
 * membership, or register a new member. The constructor takes the card info and the postal code
 * from the earlier steps, and _linkCard chooses both the operation and the button text. On first
 * appearance the country list fills the address's country and province choices. The returned error
 * list picks the next screen: confirmation when it is empty, the error page for a "500" code, and
 * a popup otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using JalbeRa.Controls.Popups.Services.Implementations;
using JalbeRa.Enums;
using JalbeRa.Services;
using MELLARIX.Views.RefillViews;
using Rentatix.Application.Caches;
using Rentatix.Application.UseCases.Country;
using Rentatix.Application.UseCases.Loyalty;
using Rentatix.Application.ViewModels;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.Rpm9Pages.OnBoardingPages
{
    /// <summary>
    /// Onboarding profile form: the member's address, phone and birth year, then the card is
    /// linked (linkCard, with the postal code checked before) or a digital card is created.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfilFormPage
    {
        /// <summary>
        /// Card found by the number lookup; its CardNumber is sent when linking, and its Address
        /// seeds the form.
        /// </summary>
        private readonly LoyaltyCardInfoViewModel _cardInfo;
        /// <summary>
        /// True when reached from the card-linking flow; it selects linking over the membership
        /// check in NextButton_Clicked.
        /// </summary>
        private readonly bool _linkCard;
        /// <summary>
        /// Postal code validated in the previous step; it is forwarded unchanged to the link
        /// operation.
        /// </summary>
        private readonly string _postalCode;

        private static ISystemBarsService _systemBarsService => DependencyService.Get<ISystemBarsService>();
        private static IGetCountries _getCountries => DependencyService.Get<IGetCountries>();
        private static IRegisterMember _registerMember => DependencyService.Get<IRegisterMember>();
        private static IAddMemberCard _addMemberCard => DependencyService.Get<IAddMemberCard>();
        private static ILinkCardByNumber _linkCardByNumber => DependencyService.Get<ILinkCardByNumber>();
        private static ILoyaltyCache _loyaltyCache => DependencyService.Get<ILoyaltyCache>();

        /// <summary>
        /// Taken from the card info in the constructor rather than built empty, so a found card's
        /// address comes pre-filled.
        /// </summary>
        public LoyaltyAddressViewModel Address { get; }
        public LoyaltyPersonalInfoViewModel PersonalInfo { get; } = new LoyaltyPersonalInfoViewModel();
        public LoyaltyRegistrationInfoViewModel RegistrationInfo { get; } = new LoyaltyRegistrationInfoViewModel();

        /// <summary>
        /// Linking shows the confirm-add-card text; both other paths show the join-program text.
        /// </summary>
        public string NextButtonText => _linkCard ? MELLARIXTextResource.AssociateCardFormView_ConfirmAddCard : MELLARIXTextResource.ProfilPage_JoinProgramButton;

        public ProfilFormPage(LoyaltyCardInfoViewModel cardInfo, bool linkCard, string postalCode)
        {
            _cardInfo = cardInfo;
            _linkCard = linkCard;
            _postalCode = postalCode;
            Address = cardInfo.Address;
            // A non-empty postal code from the earlier step replaces the card's; null or empty, as
            // CardNumberPage passes, leaves the card's value.
            if (!string.IsNullOrEmpty(postalCode))
                Address.PostalCode = postalCode;

            InitializeComponent();
        }

        protected override async Task OnCustomAppearing()
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLoadingAsync(async () =>
                {
                    await _systemBarsService.TryMakeStatusBarOpaqueAsync(StaticResource.Rpm9PrimaryMainColor,
                        StatusBarTextStyleEnum.Dark, StaticResource.BackgroundPaper);
                    _trackingService?.Track(new PageViewTrackingModel(GetType(), "app/onboarding/profile-form", "loyalty onboarding"));

                    // Countries are fetched only when _firstTimeForInstance is set; on later
                    // appearances the address keeps its current country and province.
                    if (_firstTimeForInstance)
                        Address.SetCountryAndProvince(await _getCountries.ExecuteAsync(_cancellationToken));
                });
            });
        }

        protected async void NextButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    var isValid = await Address.ValidateAsync(false, true);
                    // The &= does not short-circuit, so both forms are always validated. An
                    // address that fails and personal info that passes still gives false, and the
                    // submit stops.
                    isValid &= await PersonalInfo.ValidateAsync(false, true);
                    if (!isValid)
                        return;

                    List<ErrorViewModel> errors;
                    // Order matters: when linking, the membership cache is never consulted. When
                    // adding a card to an existing membership, RegistrationInfo is not sent.
                    if (_linkCard)
                        errors = await _linkCardByNumber.ExecuteAsync(RegistrationInfo, Address, PersonalInfo, _cardInfo.CardNumber, _postalCode, GetType(), _cancellationToken);
                    else if (_loyaltyCache.HasMembership)
                        errors = await _addMemberCard.ExecuteAsync(Address, PersonalInfo, GetType(), _cancellationToken);
                    else
                        errors = await _registerMember.ExecuteAsync(RegistrationInfo, Address, PersonalInfo, GetType(), _cancellationToken);

                    // Errors are matched by the string code "500". A list holding a "500" among
                    // other errors still goes to ErrorPage, not to the popup.
                    if (!errors.Any())
                        await Navigation.PushAsync(new ConfirmationPage());
                    else if (errors.Any(x => x.ErrorCode == "500"))
                        await Navigation.PushAsync(new ErrorPage());
                    else
                        await PopupNavigation.Instance.PushAsync(new GenericErrorPopup(errors), true);
                });
            });
        }

        /// <summary>
        /// Back only pops this page; values entered in the form are not kept elsewhere.
        /// </summary>
        private async void BackButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    await Navigation.PopAsync();
                });
            });
        }
    }
}
