/*
 * Wraps one store's details for display in a store list, copying the constructor arguments into
 * fields and exposing them as change-notifying properties. Read-only values are computed from
 * those fields: the address and important message pick French or English from the translation
 * service's current language, OpenedUntil chooses a schedule text, and the distance and banner
 * values derive from distance and store type. Each setter notifies its own property and every
 * computed property that reads it, so bound views refresh together.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Application.Extensions;
using JalbeRa.Resources.TranslateService;
using Xamarin.Forms;
using Rentatix.Resources.Texts;
using Rentatix.Application.Helpers;
using Rentatix.Resources;

namespace Rentatix.Application.ViewModels.Stores
{
    public class StoreMinimalViewModel : BaseViewModel
    {
        /// <summary>
        /// Resolved through DependencyService on every access rather than stored, so each language
        /// check uses whatever service is registered at that moment.
        /// </summary>
        static ITranslateService _translateService => DependencyService.Get<ITranslateService>();

        #region Constructors

        /// <summary>
        /// Setters replace these fields one at a time. Strings and numbers are compared by value,
        /// but the two lists are compared by reference, so editing a list in place raises no
        /// notification.
        /// </summary>
        string _number;
        string _frenchAddress, _englishAddress;
        string _city, _zipCode;
        string _name, _phoneNumber;
        StoreType _storeType;
        StoreStateType _storeState;
        decimal _latitude, _longitude;
        double _distance;
        List<StoreTimesViewModel> _businessHours;
        List<ExceptionalScheduleTimesViewModel> _businessHoursException;
        string _frenchImportantMessage, _englishImportantMessage;
        bool _isFavorite;
        bool _hideBusinessHours;
        string _alternateStoreNumber;
		bool _canRefillParticipant;

        /// <summary>
        /// Both schedule lists must be non-null because LINQ throws ArgumentNullException on a null
        /// source. Either may be empty; if both are, OpenedUntil falls back to the
        /// schedule-unavailable text for a store that is not closed.
        /// </summary>
        public StoreMinimalViewModel(string number, string frenchAddress, string englishAddress, string city, string zipCode, string name, string phoneNumber, List<StoreBusinessHoursModel> businessHours, List<StoreBusinessHoursExceptionModel> businessHoursException, StoreType storeType, StoreStateType storeState, decimal latitude, decimal longitude, string frenchImportantMessage, string englishImportantMessage, bool hideBusinessHours, bool canRefillParticipant, string alternateStoreNumber, string favoriteStoreNumber)
        {
            _number = number;
            _frenchAddress = frenchAddress;
            _englishAddress = englishAddress;
            _city = city;
            _zipCode = zipCode;
            _name = name;
            _phoneNumber = phoneNumber;
			// Entries are ordered by Day before wrapping. OpenedUntil takes the first entry
			// flagged as today or tomorrow, so when days repeat, the earliest entry in this order
			// wins.
			_businessHours = businessHours.OrderBy(x => x.Day).Select(x => new StoreTimesViewModel(x)).ToList();
            // Sorted by Date, so when several exceptions match today or tomorrow, the
            // earliest-dated one is used.
            _businessHoursException = businessHoursException.OrderBy(x => x.Date).Select(x => new ExceptionalScheduleTimesViewModel(x)).ToList();
            _storeType = storeType;
            _storeState = storeState;
            _latitude = latitude;
            _longitude = longitude;
            _frenchImportantMessage = frenchImportantMessage;
            _englishImportantMessage = englishImportantMessage;
            // Matches the saved favorite either as is or with one leading zero added. Number "123"
            // matches favorite "123" or "0123" but not "00123", and number "0123" does not match
            // favorite "123".
            _isFavorite = number == favoriteStoreNumber || "0" + number == favoriteStoreNumber;
            _hideBusinessHours = hideBusinessHours;
            _alternateStoreNumber = alternateStoreNumber;
			_canRefillParticipant = canRefillParticipant;
        }

        /// <summary>
        /// Flattens a StoreInformationModel into the primary constructor. Both source and
        /// source.StoreOptions must be non-null because their members are read directly. A null
        /// favoriteStoreNumber leaves IsFavorite false for any non-null store number.
        /// </summary>
        public StoreMinimalViewModel(StoreInformationModel source, string favoriteStoreNumber = null) : this(source.StoreNumber, source.FrenchAddress, source.EnglishAddress, source.City, source.ZipCode, source.DisplayName, source.PhoneNumber, source.StoreBusinessHours, source.StoreBusinessHoursException, source.StoreType, source.StoreState, source.Latitude, source.Longitude, source.StoreOptions.FrenchImportantMessage, source.StoreOptions.EnglishImportantMessage, source.StoreOptions.HideBusinessHours, source.StoreOptions.RefillParticipant, source.StoreOptions.AlternateStoreNumber, favoriteStoreNumber)
        {
        }

        #endregion

        #region Properties

        public bool IsFavorite
        {
            get { return _isFavorite; }
            set
            {
                if (_isFavorite != value)
                {
                    _isFavorite = value;
                    RaisePropertyChanged(x => x.IsFavorite);
                }
            }
        }

        /// <summary>
        /// Has no setter of its own, so the HideBusinessHours setter raises its notification.
        /// </summary>
        public bool ShowBusinessHours => !_hideBusinessHours;

        public bool HideBusinessHours
        {
            get { return _hideBusinessHours; }
            set
            {
                if (_hideBusinessHours != value)
                {
                    _hideBusinessHours = value;
                    RaisePropertyChanged(x => x.HideBusinessHours);
                    RaisePropertyChanged(x => x.ShowBusinessHours);
                    // OpenedUntil is notified too, because a hidden schedule overrides any
                    // computed opening text.
                    RaisePropertyChanged(x => x.OpenedUntil);
                }
            }
        }

        /// <summary>
        /// Only a closed store with a non-null alternate number qualifies; an empty string still
        /// counts, since only null is checked.
        /// </summary>
        public bool HasAlternateStore => StoreType == StoreType.Closed && AlternateStoreNumber != null;

        public string AlternateStoreNumber
        {
            get { return _alternateStoreNumber; }
            set
            {
                if (_alternateStoreNumber != value)
                {
                    _alternateStoreNumber = value;
                    RaisePropertyChanged(x => x.AlternateStoreNumber);
                    RaisePropertyChanged(x => x.HasAlternateStore);
                }
            }
        }

		public bool CanRefillParticipant
		{
			get { return _canRefillParticipant; }
			set
			{
				if (_canRefillParticipant != value)
				{
					_canRefillParticipant = value;
					RaisePropertyChanged(x => x.CanRefillParticipant);
				}
			}
		}

		/// <summary>
		/// Picks one text in this order: a closed store type first, then hidden hours, then a
		/// schedule exception for today, then regular hours for today, and otherwise the
		/// unavailable text. An exception for today therefore replaces the regular hours even when
		/// both exist.
		/// </summary>
		public string OpenedUntil
        {
            get
            {
                // temporarily closed
                if (_storeType == StoreType.Closed)
                    return MELLARIXTextResource.StoreTypeTemporarilyClosed;

                // if show schedule unavailable 
                if (_hideBusinessHours)
                    return MELLARIXTextResource.FindPharmacyDetailView_ScheduleUnavailable;

                // exception day
                var todayException = _businessHoursException.FirstOrDefault(x => x.IsToday);
                var todayHours = _businessHours.FirstOrDefault(x => x.IsToday);
                if (todayException != null)
                {
                    // Tomorrow's exception may be null and is passed to GetFullDisplayTime as is.
                    var tomorrowException = _businessHoursException.FirstOrDefault(x => x.IsTomorrow);

                    return todayException.GetFullDisplayTime(tomorrowException);
                }

                // standard day                
                if (todayHours != null)
                {
                    // Tomorrow is looked up only among regular entries here, so an exception dated
                    // tomorrow is not seen from this branch.
                    var tomorrowHours = _businessHours.FirstOrDefault(x => x.IsTomorrow);

                    return todayHours.GetFullDisplayTime(tomorrowHours);
                }

                // no schedule found for the pharmacy
                return MELLARIXTextResource.FindPharmacyDetailView_ScheduleUnavailable;
            }
        }

        /// <summary>
        /// Rounds to at most one decimal place: 3.46 becomes "3.5 km" and 12 becomes "12 km". For
        /// French, a period is swapped for a comma, giving "3,5 km". If the current culture already
        /// writes a comma, the string is unchanged.
        /// </summary>
        public string FormattedDistance
        {
            get
            {
                if (_translateService.Language.TwoLetterISOLanguageName == "fr")
                    return $"{_distance:0.#} km".Replace('.', ',');

                return $"{_distance:0.#} km";
            }
        }

        /// <summary>
        /// The constructor never assigns the distance, so this stays false until Distance is set
        /// above 0. A negative distance also hides it.
        /// </summary>
        public bool ShowDistance => _distance > 0;

        public List<ExceptionalScheduleTimesViewModel> BusinessHoursException
        {
            get { return _businessHoursException; }
            set
            {
                if (_businessHoursException != value)
                {
                    _businessHoursException = value;
                    RaisePropertyChanged(x => x.BusinessHoursException);
                    RaisePropertyChanged(x => x.OpenedUntil);
                }
            }
        }

        public List<StoreTimesViewModel> BusinessHours
        {
            get { return _businessHours; }
            set
            {
                if (_businessHours != value)
                {
                    _businessHours = value;
                    RaisePropertyChanged(x => x.BusinessHours);
                    RaisePropertyChanged(x => x.OpenedUntil);
                }
            }
        }

        public double Distance
        {
            get { return _distance; }
            set
            {
                if (_distance != value)
                {
                    _distance = value;
                    RaisePropertyChanged(x => x.Distance);
                    RaisePropertyChanged(x => x.FormattedDistance);
                    RaisePropertyChanged(x => x.ShowDistance);
                }
            }
        }

        public string Number
        {
            get { return _number; }
            set
            {
                if (_number != value)
                {
                    _number = value;
                    RaisePropertyChanged(x => x.Number);
                }
            }
        }

        public string FrenchAddress
        {
            get { return _frenchAddress; }
            set
            {
                if (_frenchAddress != value)
                {
                    _frenchAddress = value;
                    RaisePropertyChanged(x => x.FrenchAddress);
                    RaisePropertyChanged(x => x.Address);
                }
            }
        }

        public string EnglishAddress
        {
            get { return _englishAddress; }
            set
            {
                if (_englishAddress != value)
                {
                    _englishAddress = value;
                    RaisePropertyChanged(x => x.EnglishAddress);
                    RaisePropertyChanged(x => x.Address);
                }
            }
        }

        /// <summary>
        /// Language code "fr" returns the French address, and any other code returns the English
        /// one. There is no fallback, so a null French address yields null even when an English one
        /// exists.
        /// </summary>
        public string Address
        {
            get
            {
                if (_translateService.Language.TwoLetterISOLanguageName == "fr")
                    return FrenchAddress;

                return EnglishAddress;
            }
        }

        public string City
        {
            get { return _city; }
            set
            {
                if (_city != value)
                {
                    _city = value;
                    RaisePropertyChanged(x => x.City);
                    RaisePropertyChanged(x => x.DisplayAddress);
                }
            }
        }

        public string ZipCode
        {
            get { return _zipCode; }
            set
            {
                if (_zipCode != value)
                {
                    _zipCode = value;
                    RaisePropertyChanged(x => x.ZipCode);
                    RaisePropertyChanged(x => x.DisplayAddress);
                }
            }
        }

        /// <summary>
        /// Formatted as "City (code) Zip", with the code taken from StoreState.GetStoreStateCode.
        /// The City, ZipCode and StoreState setters each raise this property.
        /// </summary>
        public string DisplayAddress => $"{City} ({StoreState.GetStoreStateCode()}) {ZipCode}";

        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    RaisePropertyChanged(x => x.Name);
                }
            }
        }

        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set
            {
                if (_phoneNumber != value)
                {
                    _phoneNumber = value;
                    RaisePropertyChanged(x => x.PhoneNumber);
                }
            }
        }

        public StoreType StoreType
        {
            get { return _storeType; }
            set
            {
                if (_storeType != value)
                {
                    // Store type feeds DisplayName, HasAlternateStore, the three banner values and
                    // OpenedUntil, so each of them is notified after the field changes.
                    _storeType = value;
                    RaisePropertyChanged(x => x.StoreType);
                    RaisePropertyChanged(x => x.DisplayName);
                    RaisePropertyChanged(x => x.HasAlternateStore);
                    RaisePropertyChanged(x => x.ShowGallaviaBanner);
                    RaisePropertyChanged(x => x.GallaviaBannerSource);
                    RaisePropertyChanged(x => x.BannerHeight);
                    RaisePropertyChanged(x => x.OpenedUntil);
                }
            }
        }

        /// <summary>
        /// All three banner values come from LocatorHelper, keyed only on store type, so they
        /// change only through the StoreType setter.
        /// </summary>
        public bool ShowGallaviaBanner => LocatorHelper.GetShowGallaviaBanner(_storeType);

        public string GallaviaBannerSource => LocatorHelper.GetGallaviaBannerSource(_storeType);

        public int BannerHeight => LocatorHelper.GetBannerHeight(_storeType);

        public StoreStateType StoreState
        {
            get { return _storeState; }
            set
            {
                if (_storeState != value)
                {
                    _storeState = value;
                    RaisePropertyChanged(x => x.StoreState);
                    RaisePropertyChanged(x => x.DisplayAddress);
                }
            }
        }

        /// <summary>
        /// Comes from the store type through GetStoreIndicator, not from Name, so the Name setter
        /// does not notify it.
        /// </summary>
        public string DisplayName => _storeType.GetStoreIndicator();

        public decimal Latitude
        {
            get { return _latitude; }
            set
            {
                if (_latitude != value)
                {
                    _latitude = value;
                    RaisePropertyChanged(x => x.Latitude);
                }
            }
        }

        public decimal Longitude
        {
            get { return _longitude; }
            set
            {
                if (_longitude != value)
                {
                    _longitude = value;
                    RaisePropertyChanged(x => x.Longitude);
                }
            }
        }

        public string FrenchImportantMessage
        {
            get { return _frenchImportantMessage; }
            set
            {
                if (_frenchImportantMessage != value)
                {
                    _frenchImportantMessage = value;
                    RaisePropertyChanged(x => x.FrenchImportantMessage);
                    RaisePropertyChanged(x => x.ImportantMessage);
                    RaisePropertyChanged(x => x.HasImportantNotice);
                }
            }
        }

        public string EnglishImportantMessage
        {
            get { return _englishImportantMessage; }
            set
            {
                if (_englishImportantMessage != value)
                {
                    _englishImportantMessage = value;
                    RaisePropertyChanged(x => x.EnglishImportantMessage);
                    RaisePropertyChanged(x => x.ImportantMessage);
                    RaisePropertyChanged(x => x.HasImportantNotice);
                }
            }
        }

        /// <summary>
        /// False when the message for the current language is null or empty, even if the other
        /// language has one.
        /// </summary>
        public bool HasImportantNotice => !string.IsNullOrEmpty(ImportantMessage);

        public string ImportantMessage
        {
            get
            {
                // Follows the same rule as Address: "fr" selects French, and anything else selects
                // English.
                if (_translateService.Language.TwoLetterISOLanguageName == "fr")
                    return FrenchImportantMessage;

                return EnglishImportantMessage;
            }
        }
        #endregion

        /// <summary>
        /// Narrows the base class's generic RaisePropertyChanged to this type, so setters can name
        /// properties with a lambda such as x =&gt; x.Name.
        /// </summary>
        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<StoreMinimalViewModel, object>> e) => RaisePropertyChanged<StoreMinimalViewModel>(e);
    }
}
