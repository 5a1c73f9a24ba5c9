/*
 * Pairs a PhoneType value with its description text for binding. Its two setters raise change
 * notices by property name, and only when the value changes. The parameterless constructor gives
 * PhoneType.None with an empty description.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Enums;

namespace Rentatix.Application.ViewModels.Loyalty
{
    public class LoyaltyPhoneTypeViewModel : BaseViewModel
    {
        #region Variables

        private string _description;
        private PhoneType _phoneType;

        #endregion Variables

        #region Constructors

        public LoyaltyPhoneTypeViewModel()
            : this(PhoneType.None, string.Empty)
        {
        }

        public LoyaltyPhoneTypeViewModel(PhoneType phoneType, string description)
        {
            _phoneType = phoneType;
            _description = description;
        }

        #endregion Constructors

        #region Properties

        public string Description
        {
            get => _description;
            set
            {
                if (_description != value)
                {
                    _description = value;
                    // Uses the string-name overload of RaisePropertyChanged, unlike the expression
                    // helper that the other loyalty view models here define.
                    RaisePropertyChanged(nameof(Description));
                }
            }
        }

        public PhoneType PhoneType
        {
            get => _phoneType;
            set
            {
                // Enum values compare by value, so assigning the same PhoneType raises nothing.
                if (_phoneType != value)
                {
                    _phoneType = value;
                    RaisePropertyChanged(nameof(PhoneType));
                }
            }
        }

        #endregion Properties
    }
}
