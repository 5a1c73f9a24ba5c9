/*
 * Holds the loyalty registration choices: consent to the program, consent to communications, and
 * the registration store number and banner. The model constructor and ToModel map the same four
 * values in the same order, so a model can be edited through the setters and rebuilt. Each setter
 * raises a change notice by name only when the value differs.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Application.ViewModels.Loyalty
{
    public class LoyaltyRegistrationInfoViewModel : BaseViewModel
    {
        #region Variables

        private bool _consentToProgram;
        private bool _consentToComm;

        private string _registrationStoreNumber;
        private string _registrationStoreBanner;

        #endregion Variables

        #region Constructors

        /// <summary>
        /// Default registration: both consents false and both store values empty strings.
        /// </summary>
        public LoyaltyRegistrationInfoViewModel()
            : this(false, false, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// The model must not be null, since its properties are read before the chained constructor
        /// runs. The argument order matches the four-value constructor below.
        /// </summary>
        public LoyaltyRegistrationInfoViewModel(LoyaltyRegistrationInfoModel model)
            : this(model.ConsentToProgram, model.ConsentToComm, model.RegistrationStoreNumber, model.RegistrationStoreBanner)
        {
        }

        /// <summary>
        /// Stores the values as given; null store strings are kept as null and are not replaced by
        /// empty strings.
        /// </summary>
        public LoyaltyRegistrationInfoViewModel(bool consentToProgram, bool consentToComm, string registrationStoreNumber, string registrationStoreBanner)
        {
            _consentToProgram = consentToProgram;
            _consentToComm = consentToComm;
            _registrationStoreNumber = registrationStoreNumber;
            _registrationStoreBanner = registrationStoreBanner;
        }

        #endregion Constructors

        #region Properties

        public bool ConsentToProgram
        {
            get => _consentToProgram;
            set
            {
                // Bools compare by value, so assigning the same consent raises no notice.
                if (_consentToProgram != value)
                {
                    _consentToProgram = value;
                    RaisePropertyChanged(nameof(ConsentToProgram));
                }
            }
        }

        public bool ConsentToComm
        {
            get => _consentToComm;
            set
            {
                if (_consentToComm != value)
                {
                    _consentToComm = value;
                    RaisePropertyChanged(nameof(ConsentToComm));
                }
            }
        }

        public string RegistrationStoreNumber
        {
            get => _registrationStoreNumber;
            set
            {
                // Strings compare by value, so assigning an equal store number raises nothing.
                if (_registrationStoreNumber != value)
                {
                    _registrationStoreNumber = value;
                    RaisePropertyChanged(nameof(RegistrationStoreNumber));
                }
            }
        }

        public string RegistrationStoreBanner
        {
            get => _registrationStoreBanner;
            set
            {
                if (_registrationStoreBanner != value)
                {
                    _registrationStoreBanner = value;
                    RaisePropertyChanged(nameof(RegistrationStoreBanner));
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Reads the public properties, so the model reflects any setter edits. The order consent
        /// to program, consent to communications, store number, banner must match the model's
        /// constructor.
        /// </summary>
        public LoyaltyRegistrationInfoModel ToModel() => new LoyaltyRegistrationInfoModel(ConsentToProgram, ConsentToComm, RegistrationStoreNumber, RegistrationStoreBanner);

        #endregion Methods
    }
}
