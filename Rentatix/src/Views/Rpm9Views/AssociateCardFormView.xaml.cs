/*
 * Collects the member's address and personal details. On Next it validates both, then calls one of
 * three loyalty use cases depending on the mode and on whether a membership already exists. Errors
 * returned by the call are shown in a popup. An empty list makes the MasterPage show the loyalty
 * card program.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using JalbeRa.Controls;
using JalbeRa.Controls.Popups.Services.Implementations;
using MELLARIX.Views.RefillViews;
using Rentatix.Application.Caches;
using Rentatix.Application.UseCases.Country;
using Rentatix.Application.UseCases.Loyalty;
using Rentatix.Application.ViewModels;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Pages;
using Rentatix.Resources.Texts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.Rpm9Views
{
    /// <summary>
    /// Last step of linking a card (confirmDetails, the postal code checked before) or of adding a
    /// digital card from the loyalty space: the member's address, phone and birth year.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssociateCardFormView : CustomContentView
    {
        private readonly LoyaltyCardInfoViewModel _cardInfo;
        private readonly bool _confirmDetails;
        /// <summary>
        /// The postal code checked before. It prefills the address and is passed again when the
        /// card is linked by number.
        /// </summary>
        private readonly string _postalCode;

        private static IGetCountries _getCountries => DependencyService.Get<IGetCountries>();
        private static IRegisterMember _registerMember => DependencyService.Get<IRegisterMember>();
        private static IAddMemberCard _addMemberCard => DependencyService.Get<IAddMemberCard>();
        private static ILinkCardByNumber _linkCardByNumber => DependencyService.Get<ILinkCardByNumber>();
        private static ILoyaltyCache _loyaltyCache => DependencyService.Get<ILoyaltyCache>();

        public LoyaltyAddressViewModel Address { get; }
        public LoyaltyPersonalInfoViewModel PersonalInfo { get; } = new LoyaltyPersonalInfoViewModel();
        public LoyaltyRegistrationInfoViewModel RegistrationInfo { get; } = new LoyaltyRegistrationInfoViewModel();

        /// <summary>
        /// Fixed at construction: the confirm-and-add-card text when confirming details, otherwise
        /// the join-program text.
        /// </summary>
        public string NextButtonText => _confirmDetails ? MELLARIXTextResource.AssociateCardFormView_ConfirmAddCard : MELLARIXTextResource.ProfilPage_JoinProgramButton;

        public AssociateCardFormView(LoyaltyCardInfoViewModel cardInfo, bool confirmDetails, string postalCode)
        {
            _cardInfo = cardInfo;
            _confirmDetails = confirmDetails;
            _postalCode = postalCode;
            // Address is set before InitializeComponent, so the bindings find it at creation. A
            // null or empty postalCode keeps the card's own postal code.
            Address = cardInfo.Address;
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
                    // The null-conditional call skips tracking when no tracking service is
                    // available.
                    _trackingService?.Track(new PageViewTrackingModel(GetType(), "app/loyalty/card/linking-form", "loyalty"));

                    // Countries are fetched and applied only on this instance's first appearance.
                    // Later appearances keep the user's choices.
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
                    // The &= operator does not short-circuit, so the personal details are still
                    // validated when the address fails. Both forms then show their errors at once.
                    var isValid = await Address.ValidateAsync(false, true);
                    isValid &= await PersonalInfo.ValidateAsync(false, true);
                    if (!isValid)
                        return;

                    // The success path casts InnerNavigation to MasterPage, so this form must be
                    // hosted there.
                    List<ErrorViewModel> errors;
                    // Confirming details takes precedence: the card is linked by number even when
                    // a membership already exists. Otherwise an existing membership gets a new
                    // card, and without one a member is registered.
                    if (_confirmDetails)
                        errors = await _linkCardByNumber.ExecuteAsync(RegistrationInfo, Address, PersonalInfo, _cardInfo.CardNumber, _postalCode, GetType(), _cancellationToken);
                    else if (_loyaltyCache.HasMembership)
                        errors = await _addMemberCard.ExecuteAsync(Address, PersonalInfo, GetType(), _cancellationToken);
                    else
                        errors = await _registerMember.ExecuteAsync(RegistrationInfo, Address, PersonalInfo, GetType(), _cancellationToken);

                    // On success the loyalty program is shown anew: the loyalty view under this form
                    // was hidden (and not listening) while the membership changed.
                    if (errors.Any())
                        await PopupNavigation.Instance.PushAsync(new GenericErrorPopup(errors), true);
                    else
                        await ((MasterPage)InnerNavigation).ShowPointCardFidelityAsync();
                });
            });
        }
    }
}
