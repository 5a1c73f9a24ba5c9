/*
 * Groups a member's invalid-data flags, address and personal information as three nested view
 * models, each replaced as a whole through a notifying setter. One constructor wraps the
 * corresponding models and substitutes empty view models for null parts. Another stores view model
 * instances as given, and the parameterless constructor leaves all three unset. ToModel converts
 * each part with its own ToModel and combines the results into a LoyaltyMemberInfoModel.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Application.ViewModels.Loyalty
{
    /// <summary>
    /// ViewModel of the member information for Xamarin
    /// </summary>
    public class LoyaltyMemberInfoViewModel : BaseViewModel
    {
        private LoyaltyBadInfoViewModel _badInfo;
        private LoyaltyAddressViewModel _address;
        private LoyaltyPersonalInfoViewModel _personalInfo;

        /// <summary>
        /// All three fields stay null here, so they must be assigned before ToModel is called.
        /// </summary>
        public LoyaltyMemberInfoViewModel()
        {
        }

        public LoyaltyMemberInfoViewModel(LoyaltyMemberInfoModel model)
            : this(model.BadInfo, model.Address, model.PersonalInfo) { }

        /// <summary>
        /// Stores the given instances themselves, with no null substitution, so edits made later
        /// through those references are seen here too.
        /// </summary>
        public LoyaltyMemberInfoViewModel(LoyaltyBadInfoViewModel badInfo, LoyaltyAddressViewModel address, LoyaltyPersonalInfoViewModel personalInfo)
        {
            _badInfo = badInfo;
            _address = address;
            _personalInfo = personalInfo;
        }

        /// <summary>
        /// Each null part becomes an empty view model, so ToModel can run on an instance built this
        /// way.
        /// </summary>
        public LoyaltyMemberInfoViewModel(LoyaltyBadInfoModel badInfo, LoyaltyAddressModel address, LoyaltyPersonalInfoModel personalInfo)
        {
            if (badInfo == null)
                _badInfo = new LoyaltyBadInfoViewModel();
            else
                _badInfo = new LoyaltyBadInfoViewModel(badInfo);

            if (address == null)
                _address = new LoyaltyAddressViewModel();
            else
                _address = new LoyaltyAddressViewModel(address);

            if (personalInfo == null)
                _personalInfo = new LoyaltyPersonalInfoViewModel();
            else
                _personalInfo = new LoyaltyPersonalInfoViewModel(personalInfo);
        }


        /// <summary>
        /// Bad information about Email or Address
        /// </summary>
        public LoyaltyBadInfoViewModel BadInfo
        {
            get => _badInfo;
            set
            {
                // Edits inside the current BadInfo instance do not pass through this setter and
                // raise no BadInfo notification on this object.
                if (_badInfo != value)
                {
                    _badInfo = value;
                    RaisePropertyChanged(x => x.BadInfo);
                }
            }
        }

        /// <summary>
        /// Address of the Card Holder
        /// </summary>
        public LoyaltyAddressViewModel Address
        {
            get => _address;
            set
            {
                if (_address != value)
                {
                    _address = value;
                    RaisePropertyChanged(x => x.Address);
                }
            }
        }

        /// <summary>
        /// Personal information of the Card Holder
        /// </summary>
        public LoyaltyPersonalInfoViewModel PersonalInfo
        {
            get => _personalInfo;
            set
            {
                if (_personalInfo != value)
                {
                    _personalInfo = value;
                    RaisePropertyChanged(x => x.PersonalInfo);
                }
            }
        }


        /// <summary>
        /// Reads the fields directly, so any part left null throws NullReferenceException here.
        /// </summary>
        public LoyaltyMemberInfoModel ToModel()
        {
            return new LoyaltyMemberInfoModel(_badInfo.ToModel(), _address.ToModel(), _personalInfo.ToModel());
        }

        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<LoyaltyMemberInfoViewModel, object>> e) => RaisePropertyChanged<LoyaltyMemberInfoViewModel>(e);
    }
}
