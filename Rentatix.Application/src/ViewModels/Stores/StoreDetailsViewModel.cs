/*
 * Holds one store's details for display: identity, address, contact numbers, store type and state,
 * coordinates, a social-media link, important notices, opening hours, exceptional schedule,
 * professional services and accreditation data. It is built either from individual values or from
 * a StoreDetailsModel together with a social-media link model and the number of the user's
 * favorite store, which is compared to mark the store as favorite. Text with two language versions
 * is chosen by asking the translate service whether the current language is French. Most settable
 * properties raise change notifications for themselves and for every computed property listed in
 * their setter. Those computed flags decide which sections a view shows.
 */
using JalbeRa.Resources.TranslateService;
using JalbeRa.ViewModels;
using Rentatix.Application.Extensions;
using Rentatix.Application.Helpers;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Resources.Texts;
using System;
using System.Linq;
using System.Collections.Generic;
using Xamarin.Forms;
using Rentatix.Resources;

namespace Rentatix.Application.ViewModels.Stores
{
    /// <summary>
    /// Change notifications come from RaisePropertyChanged on BaseViewModel, called with a lambda
    /// that names the property.
    /// </summary>
    public class StoreDetailsViewModel : BaseViewModel
    {
        #region Members

        /// <summary>
        /// The constructors write the backing fields directly, so they raise no change
        /// notifications; only the property setters below do.
        /// </summary>
        private string _number;
        private string _address;
        private string _city;
        private string _zipCode;
        private string _name;
        private string _phoneNumber;

        private StoreType _storeType;
        private StoreStateType _storeState;

        private decimal _latitude;
        private decimal _longitude;

        private string _administrationFax;
        private string _fax;

        /// <summary>
        /// Read by IsDisplayingFax and IsDisplayingAdministrationFax to decide which of the two fax
        /// numbers may be shown.
        /// </summary>
        private FaxDisplayType _faxDisplayType;

        private string _facebookScheme;
        private string _facebookUrl;
        private string _facebookFrenchText;
        private string _facebookEnglishText;
        private string _frenchImportantMessage;
        private string _englishImportantMessage;

        /// <summary>
        /// The list starts empty so that an instance made with the parameterless constructor can
        /// still evaluate HasOpeningHours, which reads Count.
        /// </summary>
        private List<StoreTimesViewModel> _openingHours = new List<StoreTimesViewModel>();
        /// <summary>
        /// Also starts empty, for the same reason as the opening hours, because
        /// HasExceptionalSchedule reads Count.
        /// </summary>
        private List<ExceptionalScheduleTimesViewModel> _exceptionalSchedule = new List<ExceptionalScheduleTimesViewModel>();

        private bool _isFavorite;

        /// <summary>
        /// Stays 0 until the Distance setter assigns it, and IsDisplayingDistance hides the
        /// distance while it is 0 or negative.
        /// </summary>
        private double _distance;

        private bool _hideBusinessHours;

        private ProfessionalServiceMinimalViewModel _professionalServices;

        private StoreAccreditationDataViewModel _accreditationData;

        private bool _isPhoneSupported;

        /// <summary>
        /// Resolved through DependencyService on every access, so each language check reads the
        /// service's current Language at the moment a property is evaluated.
        /// </summary>
        private static ITranslateService _translateService => DependencyService.Get<ITranslateService>();

        #endregion

        #region Contructors

        /// <summary>
        /// Leaves every field at its default. The two lists are empty and the fax display type is
        /// the enum's default value.
        /// </summary>
        public StoreDetailsViewModel()
        { }

        /// <summary>
        /// Copies the values into the backing fields, picks one address by language, works out the
        /// favorite flag and turns the raw hour models into sorted child view models. businessHours
        /// and businessHoursException must not be null, because LINQ is called on them directly.
        /// </summary>
        public StoreDetailsViewModel
        (
            string number,
            string frenchAddress,
            string englishAddress,
            string city,
            string zipCode,
            string name,
            string phoneNumber,
            StoreType storeType,
            StoreStateType storeState,
            decimal latitude,
            decimal longitude,
            string administrationFax,
            string fax,
            FaxDisplayType faxDisplayType,
            string facebookScheme,
            string facebookUrl,
            string facebookFrenchText,
            string facebookEnglishText,
            string frenchImportantMessage,
            string englishImportantMessage,
            List<StoreBusinessHoursModel> businessHours,
            List<StoreBusinessHoursExceptionModel> businessHoursException,
            bool hideBusinessHours,
            string favoriteStoreNumber,
            ProfessionalServiceMinimalViewModel professionalServices,
            StoreAccreditationDataViewModel accreditationData
        )
        {
            _number = number;
            // The address is fixed here in one language. The other version is not stored, so a
            // later change of language does not update Address.
            _address = _translateService.Language.TwoLetterISOLanguageName == "fr" ? frenchAddress : englishAddress;
            _city = city;
            _zipCode = zipCode;
            _name = name;
            _phoneNumber = phoneNumber;

            _storeType = storeType;
            _storeState = storeState;

            _latitude = latitude;
            _longitude = longitude;

            _administrationFax = administrationFax;
            _fax = fax;

            _faxDisplayType = faxDisplayType;

            _facebookScheme = facebookScheme;
            _facebookUrl = facebookUrl;
            _facebookFrenchText = facebookFrenchText;
            _facebookEnglishText = facebookEnglishText;
            _frenchImportantMessage = frenchImportantMessage;
            _englishImportantMessage = englishImportantMessage;

            // Matches either the exact number or the number with one leading zero. For number
            // "123", a favoriteStoreNumber of "123" or "0123" gives true, and "00123" gives false.
            // If favoriteStoreNumber is null and number is not, the result is false.
            _isFavorite = number == favoriteStoreNumber || "0" + number == favoriteStoreNumber;

            // Sorted by Day so the weekly list shows in day order. A list assigned later through
            // the OpeningHours setter is stored as given and is not sorted again.
            _openingHours = businessHours
                .OrderBy(x => x.Day)
                .Select(x => new StoreTimesViewModel(x))
                .ToList();

            // Exceptional entries are sorted by Date in ascending order, so the earliest one comes
            // first.
            _exceptionalSchedule = businessHoursException
                .OrderBy(x => x.Date)
                .Select(x => new ExceptionalScheduleTimesViewModel(x))
                .ToList();

            _hideBusinessHours = hideBusinessHours;

            _professionalServices = professionalServices;

            _accreditationData = accreditationData;
        }

        /// <summary>
        /// Maps a StoreDetailsModel onto the main constructor. source, source.Information and
        /// source.Information.StoreOptions are read without null checks, so they must be present.
        /// socialMedia may be null, in which case all four Facebook values become null and
        /// HasFacebook is false. Both child view models are built here from the same source.
        /// </summary>
        public StoreDetailsViewModel(
            StoreDetailsModel source,
            StoreSocialMediaLinkModel socialMedia,
            string favoriteStoreNumber
        ) : this
            (
                number : source.Information.StoreNumber,
                frenchAddress : source.Information.FrenchAddress,
                englishAddress : source.Information.EnglishAddress,
                city : source.Information.City,
                zipCode : source.Information.ZipCode,
                name : source.Information.DisplayName,
                phoneNumber : source.Information.PhoneNumber,
                storeType : source.Information.StoreType,
                storeState : source.Information.StoreState,
                latitude : source.Information.Latitude,
                longitude : source.Information.Longitude,
                administrationFax : source.Information.FaxAdmin,
                fax : source.Information.Fax,
                faxDisplayType : source.Information.FaxDisplay,
                facebookScheme : socialMedia?.Scheme,
                facebookUrl : socialMedia?.Url,
                facebookFrenchText : socialMedia?.FrenchText,
                facebookEnglishText : socialMedia?.EnglishText,
                frenchImportantMessage : source.Information.StoreOptions.FrenchImportantMessage,
                englishImportantMessage : source.Information.StoreOptions.EnglishImportantMessage,
                businessHours : source.Information.StoreBusinessHours,
                businessHoursException : source.Information.StoreBusinessHoursException,
                hideBusinessHours : source.Information.StoreOptions.HideBusinessHours,
                favoriteStoreNumber : favoriteStoreNumber,
                professionalServices : new ProfessionalServiceMinimalViewModel(source),
                accreditationData : new StoreAccreditationDataViewModel(source.Information.StoreAccreditationData)
            )
        { }

        #endregion

        #region Properties

        /// <summary>
        /// Formats Distance with at most one decimal and drops a trailing zero. For example, 12.34
        /// gives "12.3 km" and 5.0 gives "5 km".
        /// </summary>
        public string FormattedDistance
        {
            get
            {
                if (_translateService.Language.TwoLetterISOLanguageName == "fr")
                {
                    // For French, any period in the formatted text is changed to a comma, so "12.3
                    // km" becomes "12,3 km". If the current culture already uses a comma, the text
                    // has no period and stays as it is.
                    return $"{Distance:0.#} km".Replace('.', ',');
                }

                return $"{Distance:0.#} km";
            }
        }

        /// <summary>
        /// Only a distance greater than 0 is shown. The default of 0 therefore also means that no
        /// distance was set.
        /// </summary>
        public bool IsDisplayingDistance => _distance > 0;

        /// <summary>
        /// The contact section is shown when at least one of the two fax numbers may be shown.
        /// </summary>
        public bool IsDisplayingContactStore => IsDisplayingFax || IsDisplayingAdministrationFax;
        /// <summary>
        /// The customer fax is shown only when the display type is Both or Customer and the number
        /// is not null or empty.
        /// </summary>
        public bool IsDisplayingFax => (_faxDisplayType == FaxDisplayType.Both || _faxDisplayType == FaxDisplayType.Customer) && _faxDisplayType != FaxDisplayType.Hidden && !string.IsNullOrEmpty(_fax);
        /// <summary>
        /// The administration fax is shown only when the display type is Administration or Both and
        /// the number is not null or empty.
        /// </summary>
        public bool IsDisplayingAdministrationFax => (_faxDisplayType == FaxDisplayType.Administration || _faxDisplayType == FaxDisplayType.Both) && _faxDisplayType != FaxDisplayType.Hidden && !string.IsNullOrEmpty(_administrationFax);

        /// <summary>
        /// Both schedule flags need the store to be neither temporarily closed nor not applicable,
        /// the list to be non-empty and the hours not to be hidden. A null list assigned through a
        /// setter would make these getters throw.
        /// </summary>
        public bool HasExceptionalSchedule => !IsTemporarilyClosed && !IsNotApplicable && ExceptionalSchedule.Count > 0 && !HideBusinessHours;
        public bool HasOpeningHours => !IsTemporarilyClosed && !IsNotApplicable && OpeningHours.Count > 0 && !HideBusinessHours;

        public bool IsNotApplicable => _storeType == StoreType.NotApplicable;
        public bool IsTemporarilyClosed => _storeType == StoreType.TemporarilyClosed;
        
        /// <summary>
        /// Both values come from extension methods on the store type, so they change only with
        /// StoreType.
        /// </summary>
        public string StoreTypeTextResource => _storeType.GetTextResource();
        public string DisplayName => _storeType.GetStoreIndicator();

        public bool HasFacebook => !string.IsNullOrEmpty(_facebookUrl);

        public bool IsOntarianStore => _storeState == StoreStateType.Ontario;

        /// <summary>
        /// A notice counts only when both the French and the English message are non-empty. A
        /// message in only one language is not shown in either language.
        /// </summary>
        public bool HasImportantNotice => !string.IsNullOrEmpty(_frenchImportantMessage) && !string.IsNullOrEmpty(_englishImportantMessage);

        /// <summary>
        /// Returns the French message when the current language is "fr", and the English one in
        /// every other language.
        /// </summary>
        public string ImportanceNotice => _translateService.Language.TwoLetterISOLanguageName == "fr" ? _frenchImportantMessage: _englishImportantMessage;

        /// <summary>
        /// The three favorite values switch between resource entries on _isFavorite. They update
        /// through the IsFavorite setter, which raises all three.
        /// </summary>
        public string FavoriteButtonFontFamily => _isFavorite ? StaticResource.FindPharmacyFavoriteButtonFavoriteFontFamilly : StaticResource.FindPharmacyFavoriteButtonNotFavoriteFontFamilly;
        public string FavoriteButtonText => _isFavorite ? StaticResource.FindPharmacyFavoriteButtonFavoriteIcon : StaticResource.FindPharmacyFavoriteButtonNotFavoriteIcon;
        public string FavoriteStickyButtonText => _isFavorite ? MELLARIXTextResource.FindPharmacyDetailView_FavoriteStoreStickyButtonSelected : MELLARIXTextResource.FindPharmacyDetailView_FavoriteStoreStickyButton;

        /// <summary>
        /// True if the services object exists and has at least one service or at least one section.
        /// If it is null, or either collection is null, that side counts as false.
        /// </summary>
        public bool HasProfessionalServices => (ProfessionalServices?.Services?.Any() ?? false) || (ProfessionalServices?.Sections?.Any() ?? false);

        /// <summary>
        /// When the store is temporarily closed, the flag stays false even if hours are hidden, so
        /// only one of the two cases applies.
        /// </summary>
        public bool HasToHideBusinessHours => HideBusinessHours && !IsTemporarilyClosed;

        /// <summary>
        /// Each setter below works the same way: it compares the new value with the field and does
        /// nothing on an equal value. Otherwise it stores the value and raises the property plus
        /// the computed properties that read it. For reference types such as these view models and
        /// lists, the comparison is by reference unless the type overloads the operator.
        /// </summary>
        public ProfessionalServiceMinimalViewModel ProfessionalServices
        {
            get => _professionalServices;
            set
            {
                if (_professionalServices != value)
                {
                    _professionalServices = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.ProfessionalServices);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.HasProfessionalServices);
                }
            }
        }

        public StoreAccreditationDataViewModel AccreditationData
        {
            get => _accreditationData;
            set
            {
                if (_accreditationData != value)
                {
                    _accreditationData = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.AccreditationData);
                    // IsOntarianStore is also raised when the StoreState setter runs, since the
                    // flag is computed from the stored state.
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.IsOntarianStore);
                }
            }
        }

        /// <summary>
        /// Hiding hours feeds three computed flags, so all three are raised along with the property
        /// itself.
        /// </summary>
        public bool HideBusinessHours
        {
            get => _hideBusinessHours;
            set
            {
                if (_hideBusinessHours != value)
                {
                    _hideBusinessHours = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.HideBusinessHours);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.HasOpeningHours);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.HasExceptionalSchedule);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.HasToHideBusinessHours);
                }
            }
        }

        /// <summary>
        /// The double comparison means that setting the same distance again raises nothing.
        /// </summary>
        public double Distance
        {
            get
            {
                return _distance;
            }
            set
            {
                if (_distance != value)
                {
                    _distance = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.Distance);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.FormattedDistance);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.IsDisplayingDistance);
                }
            }
        }

        public string Number
        {
            get => _number;
            set
            {
                if (_number != value)
                {
                    _number = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.Number);
                }
            }
        }
        public string Address
        {
            get => _address;
            set
            {
                if (_address != value)
                {
                    _address = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.Address);
                }
            }
        }
        public string City
        {
            get => _city;
            set
            {
                if (_city != value)
                {
                    _city = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.City);
                    // City, ZipCode and StoreState are each part of DisplayAddress, so each of
                    // their setters raises it.
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.DisplayAddress);
                }
            }
        }
        public string ZipCode
        {
            get => _zipCode;
            set
            {
                if (_zipCode != value)
                {
                    _zipCode = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.ZipCode);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.DisplayAddress);
                }
            }
        }
        /// <summary>
        /// Produces the city, the state code in parentheses and the zip code. For example, city C,
        /// state code S and zip Z give "C (S) Z". A null City or ZipCode leaves that part empty.
        /// </summary>
        public string DisplayAddress => $"{City} ({StoreState.GetStoreStateCode()}) {ZipCode}";
        public string Name
        {
            get => _name;
            set
            {
                if (_name != value)
                {
                    _name = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.Name);
                }
            }
        }
        public string PhoneNumber
        {
            get => _phoneNumber;
            set
            {
                if (_phoneNumber != value)
                {
                    _phoneNumber = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.PhoneNumber);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.DisplayPhoneNumber);
                }
            }
        }
        /// <summary>
        /// Removes parentheses only, so "(514) 555-0100" becomes "514 555-0100". A null phone
        /// number gives null.
        /// </summary>
        public string DisplayPhoneNumber => _phoneNumber?.Replace("(", string.Empty).Replace(")", string.Empty);
        public StoreType StoreType
        {
            get => _storeType;
            set
            {
                if (_storeType != value)
                {
                    _storeType = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.StoreType);

                    // The three banner values are worked out from the store type by LocatorHelper,
                    // so a change of type raises all of them.
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.ShowGallaviaBanner);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.GallaviaBannerSource);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.BannerHeight);
                }
            }
        }
        public bool ShowGallaviaBanner => LocatorHelper.GetShowGallaviaBanner(_storeType);
        public string GallaviaBannerSource => LocatorHelper.GetGallaviaBannerSource(_storeType);
        public int BannerHeight => LocatorHelper.GetBannerHeight(_storeType);
        public StoreStateType StoreState
        {
            get => _storeState;
            set
            {
                if (_storeState != value)
                {
                    _storeState = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.StoreState);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.DisplayAddress);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.IsOntarianStore);
                }
            }
        }
        public decimal Latitude
        {
            get => _latitude;
            set
            {
                if (_latitude != value)
                {
                    _latitude = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.Latitude);
                }
            }
        }
        public decimal Longitude
        {
            get => _longitude;
            set
            {
                if (_longitude != value)
                {
                    _longitude = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.Longitude);
                }
            }
        }
        public string AdministrationFax
        {
            get => _administrationFax;
            set
            {
                if (_administrationFax != value)
                {
                    _administrationFax = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.AdministrationFax);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.DisplayAdministrationFax);
                }
            }
        }
        /// <summary>
        /// Same stripping as for the phone number: only "(" and ")" are removed, and null stays
        /// null.
        /// </summary>
        public string DisplayAdministrationFax => _administrationFax?.Replace("(", string.Empty).Replace(")", string.Empty);
        public string Fax
        {
            get => _fax;
            set
            {
                if (_fax != value)
                {
                    _fax = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.Fax);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.DisplayFax);
                }
            }
        }
        /// <summary>
        /// The customer fax is stripped the same way. Whether it is shown depends on
        /// IsDisplayingFax, not on this value.
        /// </summary>
        public string DisplayFax => _fax?.Replace("(", string.Empty).Replace(")", string.Empty);
        public FaxDisplayType FaxDisplayType
        {
            get => _faxDisplayType;
            set
            {
                if (_faxDisplayType != value)
                {
                    _faxDisplayType = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.FaxDisplayType);
                }
            }
        }
        public string FacebookScheme
        {
            get => _facebookScheme;
            set
            {
                if (_facebookScheme != value)
                {
                    _facebookScheme = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.FacebookScheme);
                }
            }
        }
        public string FacebookUrl
        {
            get => _facebookUrl;
            set
            {
                if (_facebookUrl != value)
                {
                    _facebookUrl = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.FacebookUrl);
                }
            }
        }
        public string FacebookFrenchText
        {
            get => _facebookFrenchText;
            set
            {
                if (_facebookFrenchText != value)
                {
                    _facebookFrenchText = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.FacebookFrenchText);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.FacebookText);
                }
            }
        }
        public string FacebookEnglishText
        {
            get => _facebookEnglishText;
            set
            {
                if (_facebookEnglishText != value)
                {
                    _facebookEnglishText = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.FacebookEnglishText);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.FacebookText);
                }
            }
        }
        /// <summary>
        /// The language is checked on every get. FacebookFrenchText and FacebookEnglishText raise
        /// this property when they change, but a change of language raises nothing.
        /// </summary>
        public string FacebookText => _translateService.Language.TwoLetterISOLanguageName == "fr" ? FacebookFrenchText : FacebookEnglishText;
        public string FrenchImportantMessage
        {
            get => _frenchImportantMessage;
            set
            {
                if (_frenchImportantMessage != value)
                {
                    _frenchImportantMessage = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.FrenchImportantMessage);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.HasImportantNotice);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.ImportanceNotice);
                }
            }
        }
        public string EnglishImportantMessage
        {
            get => _englishImportantMessage;
            set
            {
                if (_englishImportantMessage != value)
                {
                    _englishImportantMessage = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.EnglishImportantMessage);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.HasImportantNotice);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.ImportanceNotice);
                }
            }
        }

        /// <summary>
        /// Starts from the match made in the constructor. Setting it raises the three favorite
        /// display properties, so the button icon, font and sticky text switch together.
        /// </summary>
        public bool IsFavorite
        {
            get => _isFavorite;
            set
            {
                if (_isFavorite != value)
                {
                    _isFavorite = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.IsFavorite);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.FavoriteButtonFontFamily);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.FavoriteButtonText);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.FavoriteStickyButtonText);
                }
            }
        }

        /// <summary>
        /// A new list raises HasOpeningHours. Items added to or removed from the same List instance
        /// raise nothing, because List has no change events and the setter compares references.
        /// </summary>
        public List<StoreTimesViewModel> OpeningHours
        {
            get => _openingHours;
            set
            {
                if (_openingHours != value)
                {
                    _openingHours = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.OpeningHours);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.HasOpeningHours);
                }
            }
        }

        /// <summary>
        /// Like OpeningHours: only a new list instance raises HasExceptionalSchedule, and the list
        /// is stored without being sorted again.
        /// </summary>
        public List<ExceptionalScheduleTimesViewModel> ExceptionalSchedule
        {
            get => _exceptionalSchedule;
            set
            {
                if (_exceptionalSchedule != value)
                {
                    _exceptionalSchedule = value;
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.ExceptionalSchedule);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.HasExceptionalSchedule);
                }
            }
        }

        /// <summary>
        /// With phone support the itinerary takes column 1 with a span of 1. Without it, it starts
        /// at column 0 and spans 2 columns, covering the space a phone entry would use.
        /// </summary>
        public int ItineraryColumn => IsPhoneSupported ? 1 : 0;
        public int ItineraryColumnSpan => IsPhoneSupported ? 1 : 2;
        /// <summary>
        /// Defaults to false, so the itinerary spans both columns until the setter is called with
        /// true, which also raises both layout values.
        /// </summary>
        public bool IsPhoneSupported
        {
            get => _isPhoneSupported;
            set
            {
                if (_isPhoneSupported != value)
                {
                    _isPhoneSupported = value;

                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.IsPhoneSupported);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.ItineraryColumn);
                    RaisePropertyChanged<StoreDetailsViewModel>(x => x.ItineraryColumnSpan);
                }
            }
        }

        #endregion
    }
}
