/*
 * Holds a loyalty member's address and one phone number for an editable form. Each field keeps its
 * own validation rule set, and labels and entries take their messages and styles from that result.
 * Data comes in from a LoyaltyAddressModel or raw strings, changes through property setters, and
 * goes out through ToModel. Each setter passes the matching validation a callback that raises
 * change events for the value, its message and its styles. Country and province are linked: a
 * province is valid only if the current country lists it, and the postal-code rule and mask both
 * follow the country.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using JalbeRa.Definitions.Enums;
using JalbeRa.Helpers;
using JalbeRa.Validation;
using JalbeRa.Validation.Feedback;
using JalbeRa.ViewModels;
using Rentatix.Application.Extensions;
using Rentatix.Application.Helpers;
using Rentatix.Application.ViewModels.Accounts;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Models.Accounts;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Loyalty
{
    public class LoyaltyAddressViewModel :BaseViewModel, IValidatable
    {
        private string _address1;
        private string _address2;
        private string _city;
        private string _postalCode;
        private ProvinceViewModel _province;
        private CountryViewModel _country;
        /// <summary>
        /// The phone number as entered in the form; Phone is the cleaned value derived from it, and
        /// only Phone is validated and exported.
        /// </summary>
        private string _phoneFormat;
        private LoyaltyPhoneTypeViewModel _selectedPhoneType;
        private readonly Validation<string> _address1Validation;
        private readonly Validation<string> _address2Validation;
        private readonly Validation<string> _postalCodeValidation;
        private readonly Validation<string> _cityValidation;
        private readonly Validation<ProvinceViewModel> _provinceValidation;
        private readonly Validation<CountryViewModel> _countryValidation;
        private readonly Validation<string> _phoneValidation;
         private readonly Validation<LoyaltyPhoneTypeViewModel> _phoneTypeValidation;

        /// <summary>
        /// Starts with every field empty, so the Phone type is selected and each mandatory rule
        /// fails until the user fills it in.
        /// </summary>
        public LoyaltyAddressViewModel():this(string.Empty, string.Empty,string.Empty,string.Empty,string.Empty,string.Empty, string.Empty,string.Empty)
        {
        }

        /// <summary>
        /// The model stores two phone numbers, but the constructor below keeps only one of them,
        /// together with the type that matches it.
        /// </summary>
        public LoyaltyAddressViewModel(LoyaltyAddressModel model) : this(model.Address1,model.Address2,model.City,model.PostalCode,model.ProvinceId,model.CountryId, model.PhoneNumber, model.CellPhoneNumber)
        {
        }

        public LoyaltyAddressViewModel(string address1, string address2, string city, string postalCode, string provinceId, string countryId, string phoneNumber, string cellPhoneNumber)
        {
            _address1 = address1;
            _address2 = address2;
            _city = city;
            // Postal codes loaded from a model or strings are stored in upper case.
            _postalCode = postalCode.ToUpperInvariant();
            // The province and country built here have only ids and empty names. The country's
            // province list holds just the given province, so the province rule passes at first
            // whenever the id is not blank. SetCountryAndProvince later swaps these for instances
            // from the loaded list.
            _province = new ProvinceViewModel(provinceId, string.Empty);
            _country = new CountryViewModel(countryId, string.Empty, new List<ProvinceModel> { new ProvinceModel(provinceId,string.Empty) });
            _phoneFormat = phoneNumber;
            // Phone is the default type: it is kept when a phone number is present, whether or not
            // a cell number is also given.
            _selectedPhoneType = PhoneTypeViewModel;
            // The order of these two checks matters. When both numbers are empty, the second block
            // runs last, so the type ends as Phone. When both are present, neither block runs and
            // the phone number and type set just above (Phone) are kept.
            if (string.IsNullOrEmpty(phoneNumber))
            {
                _phoneFormat = cellPhoneNumber;
                _selectedPhoneType = CellPhoneTypeViewModel;
            }
            if (string.IsNullOrEmpty(cellPhoneNumber))
            {
                _phoneFormat = phoneNumber;
                _selectedPhoneType = PhoneTypeViewModel;
            }

            // Validations
            _address1Validation = ValidationBuilder.Build<string>(() => Address1)
                .Require(x => !string.IsNullOrWhiteSpace(x), "Validation_MandatoryField", ValidationFeedbackKind.Error)
                .Require(x => x.IsValidCityAddress(), "Validation_FormattingError", ValidationFeedbackKind.Error)
                .Require(x => x?.Length <= 40, "Validation_AddressTooLong", ValidationFeedbackKind.Error);



            // Address2 is optional, so a null value passes the length rule. Address1 has no such
            // exception: a null Address1 makes x?.Length <= 40 false, and its 41st character also
            // fails.
            _address2Validation = ValidationBuilder.Build<string>(() => Address2)
              .Require(x => x == null || x?.Length <= 40, "Validation_AddressTooLong", ValidationFeedbackKind.Error)
              .Require(x => x.IsValidCityAddress(), "Validation_FormattingError", ValidationFeedbackKind.Error);

            // City allows 30 characters, fewer than the 40 allowed for either address line.
            _cityValidation = ValidationBuilder.Build<string>(() => City)
                .Require(x => !string.IsNullOrWhiteSpace(x), "Validation_MandatoryField", ValidationFeedbackKind.Error)
                .Require(x => x?.Length <= 30, "Validation_CityTooLong", ValidationFeedbackKind.Error)
                .Require(x => x.IsValidCityAddress(), "Validation_FormattingError", ValidationFeedbackKind.Error);

            // The format rule reads CountryId at run time, so it picks the Canadian or the United
            // States check only when validation runs. A null value gives null, which ?? true turns
            // into a pass, leaving the empty case to the mandatory rule.
            _postalCodeValidation = ValidationBuilder.Build<string>(() => PostalCode)
                .Require(x => !string.IsNullOrWhiteSpace(x), "Validation_MandatoryField", ValidationFeedbackKind.Error)
                .Require(x => (CountryCodeHelper.CompareCountryCode(CountryId, "CAN") ? x?.IsCanadianPostalCode() : x?.IsUnitedStatesPostalCode()) ?? true, "Validation_PostalCode", ValidationFeedbackKind.Error)
                .Require(x => x?.Length <= 10, "Validation_PostalCode", ValidationFeedbackKind.Error);

            // A province passes only if its code is not blank and the current country's province
            // list contains that code. A country change can therefore make a stored province
            // invalid.
            _provinceValidation = ValidationBuilder.Build<ProvinceViewModel>(() => Province)
                .Require(x => !string.IsNullOrWhiteSpace(x?.Code) && Country?.Provinces?.FirstOrDefault(y => y?.Code == x?.Code) != null, "Validation_MandatoryField", ValidationFeedbackKind.Error);

            _countryValidation = ValidationBuilder.Build<CountryViewModel>(()=> Country)
                .Require(x => !string.IsNullOrWhiteSpace(x?.Code), "Validation_MandatoryField", ValidationFeedbackKind.Error);

            // These rules run on Phone, the cleaned value, not on what the user typed. The last
            // rule ignores its argument and cleans Phone again before checking the length.
            _phoneValidation = ValidationBuilder.Build<string>(() => Phone)
                .Require(x => !string.IsNullOrWhiteSpace(x), "Validation_MandatoryField", ValidationFeedbackKind.Error)
                .Require(x => x?.Length <= 30, "Validation_FormattingError", ValidationFeedbackKind.Error)
                .Require(x => PhoneNumberHelper.CleanPhoneNumber(Phone).IsPhoneNumberLengthValid(), "Validation_FormattingError", ValidationFeedbackKind.Error);

            // A selected type passes only if its Description is not blank.
            _phoneTypeValidation = ValidationBuilder.Build<LoyaltyPhoneTypeViewModel>(() => SelectedPhoneType)
                .Require(x => !string.IsNullOrWhiteSpace(x?.Description), "Validation_MandatoryField", ValidationFeedbackKind.Error);

        }

        public string Address1
        {
            get => _address1;
            set
            {
                // Equal values return early, so an unchanged value triggers no validation and no
                // change events.
                if (_address1 != value)
                {
                    _address1 = value;
                    _address1Validation.NotifyValueChanged(OnAddress1Changed);
                }
            }
        }

        private void OnAddress1Changed()
        {
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.Address1);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.Address1Message);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.Address1MessageStyle);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.Address1EntryStyle);
        }

        public string Address1Message => _address1Validation.FeedbackMessage;

        public Style Address1MessageStyle => StaticStyle.GetLabelAsValidationMessageStyle(_address1Validation);

        public Style Address1EntryStyle => StaticStyle.GetOutlinedEntryStyle(_address1Validation);

        public string Address2
        {
            get => _address2;
            set
            {
                if (_address2 != value)
                {
                    _address2 = value;
                    _address2Validation.NotifyValueChanged(OnAddress2Changed);
                }
            }
        }

        private void OnAddress2Changed()
        {
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.Address2);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.Address2Message);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.Address2MessageStyle);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.Address2EntryStyle);
        }

        public string Address2Message => _address2Validation.FeedbackMessage;

        public Style Address2MessageStyle => StaticStyle.GetLabelAsValidationMessageStyle(_address2Validation);

        public Style Address2EntryStyle => StaticStyle.GetOutlinedEntryStyle(_address2Validation);

        public string City
        {
            get => _city;
            set
            {
                if (_city != value)
                {
                    _city = value;
                    _cityValidation.NotifyValueChanged(OnCityChanged);
                }
            }
        }

        private void OnCityChanged()
        {
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.City);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.CityMessage);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.CityMessageStyle);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.CityEntryStyle);
        }

        public string CityMessage => _cityValidation.FeedbackMessage;

        public Style CityMessageStyle => StaticStyle.GetLabelAsValidationMessageStyle(_cityValidation);

        public Style CityEntryStyle => StaticStyle.GetOutlinedEntryStyle(_cityValidation);

        public string PostalCode
        {
            get => _postalCode;
            set
            {
                if (_postalCode != value)
                {
                    _postalCode = value;
                    _postalCodeValidation.NotifyValueChanged(OnPostalCodeChanged);
                }
            }
        }

        private void OnPostalCodeChanged()
        {
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.PostalCode);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.PostalCodeMessage);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.PostalCodeMessageStyle);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.PostalCodeEntryStyle);
        }

        public string PostalCodeMessage => _postalCodeValidation.FeedbackMessage;

        public Style PostalCodeMessageStyle => StaticStyle.GetLabelAsValidationMessageStyle(_postalCodeValidation);

        public Style PostalCodeEntryStyle => StaticStyle.GetOutlinedEntryStyle(_postalCodeValidation);

        /// <summary>
        /// The mask is chosen from Country.Code, while the postal-code rule compares CountryId; the
        /// two come from different members of the country.
        /// </summary>
        public string PostalCodeEntryMask => CountryCodeHelper.CompareCountryCode(Country?.Code, "CAN") ? "XXX XXX" : "XXXXX-XXXX";

        /// <summary>
        /// Reads Province.Code directly. Province starts non-null, and its setter refuses null, so
        /// it stays non-null after that.
        /// </summary>
        public string ProvinceId => Province.Code;

        public ProvinceViewModel Province
        {
            get => _province;
            set
            {
                // Null values are ignored, so a failed lookup in SetCountryAndProvince leaves the
                // previous province in place.
                if (_province != value && value != null)
                {
                    _province = value;
                    _provinceValidation.NotifyValueChanged(OnProvinceChanged);
                }
            }
        }

        private void OnProvinceChanged()
        {
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.Province);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.ProvinceId);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.ProvinceMessage);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.ProvinceMessageStyle);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.ProvincePickerStyle);
        }

        public string ProvinceMessage => _provinceValidation.FeedbackMessage;

        public Style ProvinceMessageStyle => StaticStyle.GetLabelAsValidationMessageStyle(_provinceValidation);

        public Style ProvincePickerStyle => StaticStyle.GetOutlinedPickerStyle(_provinceValidation);

        /// <summary>
        /// Comes from the country's CountryInfo and is null when that is missing. A null here sends
        /// the postal-code rule and SetCountryAndProvince to their non-Canadian or default
        /// branches.
        /// </summary>
        public string CountryId => Country.CountryInfo?.TwoLetterISORegionName;

        public CountryViewModel Country
        {
            get => _country;
            set
            {
                if (_country != value && value != null)
                {
                    _country = value;
                    _countryValidation.NotifyValueChanged(OnCountryChanged);
                }
            }
        }

        /// <summary>
        /// Both the postal-code rule and the province rule depend on the country, so a country
        /// change re-notifies both so their messages and styles refresh.
        /// </summary>
        private void OnCountryChanged()
        {
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.Country);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.CountryId);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.PostalCodeEntryMask);
            _postalCodeValidation.NotifyValueChanged(OnPostalCodeChanged);
            _provinceValidation.NotifyValueChanged(OnProvinceChanged);
        }


        /// <summary>
        /// Each read builds a new instance, and PhoneTypes builds a new list, so the picker never
        /// shares an instance with the stored selection.
        /// </summary>
        public LoyaltyPhoneTypeViewModel PhoneTypeViewModel => new LoyaltyPhoneTypeViewModel(PhoneType.Phone, MELLARIXTextResource.MemberInfoView_Phone);

        public LoyaltyPhoneTypeViewModel CellPhoneTypeViewModel => new LoyaltyPhoneTypeViewModel(PhoneType.CellPhone, MELLARIXTextResource.MemberInfoView_Cellphone);

        public List<LoyaltyPhoneTypeViewModel> PhoneTypes => new List<LoyaltyPhoneTypeViewModel> { PhoneTypeViewModel,CellPhoneTypeViewModel };

        public string PhoneFormat
        {
            get => _phoneFormat;
            set
            {
                if (_phoneFormat != value )
                {
                    _phoneFormat = value;
                    _phoneValidation.NotifyValueChanged(OnPhoneChanged);
                }
            }
        }

        /// <summary>
        /// Recomputed on every read, so it always matches the current PhoneFormat.
        /// </summary>
        public string Phone => PhoneNumberHelper.CleanPhoneNumber(PhoneFormat);

        private void OnPhoneChanged()
        {
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.Phone);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.PhoneFormat);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.PhoneMessage);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.PhoneMessageStyle);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.PhoneEntryStyle);
        }

        public string PhoneMessage => _phoneValidation.FeedbackMessage;

        public Style PhoneMessageStyle => StaticStyle.GetLabelAsValidationMessageStyle(_phoneValidation);

        public Style PhoneEntryStyle => StaticStyle.GetOutlinedEntryStyle(_phoneValidation);

        public LoyaltyPhoneTypeViewModel SelectedPhoneType
        {
            get => _selectedPhoneType;
            set
            {
                // Unlike the other setters, this one does not notify the phone-type validation;
                // only its events are raised. Its message and styles update after the next
                // ValidateAsync.
                if(_selectedPhoneType != value && value!=null)
                {           
                    _selectedPhoneType = value;
                    OnPhoneTypeChanged();
                }
            }
        }

        private void OnPhoneTypeChanged()
        {
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.SelectedPhoneType);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.PhoneTypeMessage);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.PhoneTypeMessageStyle);
            RaisePropertyChanged<LoyaltyAddressViewModel>(x => x.PhoneTypePickerStyle);
        }

        public string PhoneTypeMessage => _phoneTypeValidation.FeedbackMessage;

        public Style PhoneTypeMessageStyle => StaticStyle.GetLabelAsValidationMessageStyle(_phoneTypeValidation);

        public Style PhoneTypePickerStyle => StaticStyle.GetOutlinedPickerStyle(_phoneTypeValidation);

        /// <summary>
        /// Runs all eight validations and combines their results, then raises every field's change
        /// events so each message and style shows the new result. Both flags are passed to each
        /// validation unchanged.
        /// </summary>
        public async Task<bool> ValidateAsync(bool checkOnly = false, bool enableAutovalidation = true)
        {
            bool isValid = true;

            // With &=, the right side is always awaited, so every field gets validated and shows
            // feedback even after an earlier field has failed.
            isValid &= await _address1Validation.ValidateAsync(checkOnly, enableAutovalidation);
            isValid &= await _address2Validation.ValidateAsync(checkOnly, enableAutovalidation);
            isValid &= await _postalCodeValidation.ValidateAsync(checkOnly, enableAutovalidation);
            isValid &= await _cityValidation.ValidateAsync(checkOnly, enableAutovalidation);
            isValid &= await _provinceValidation.ValidateAsync(checkOnly, enableAutovalidation);
            isValid &= await _countryValidation.ValidateAsync(checkOnly, enableAutovalidation);
            isValid &= await _phoneValidation.ValidateAsync(checkOnly, enableAutovalidation);
            isValid &= await _phoneTypeValidation.ValidateAsync(checkOnly, enableAutovalidation);

            // OnCountryChanged also re-notifies the postal-code and province validations, so both
            // get fresh feedback here.
            OnAddress1Changed();
            OnAddress2Changed();
            OnPostalCodeChanged();
            OnCityChanged();
            OnProvinceChanged();
            OnCountryChanged();
            OnPhoneChanged();
            OnPhoneTypeChanged();
            return isValid;
        }

        /// <summary>
        /// Replaces the placeholder country and province with instances from the loaded list, so
        /// the province rule checks against the country's full province list.
        /// </summary>
        public void SetCountryAndProvince(List<CountryViewModel> countries)
        {
            // With no saved country and no saved province, the form defaults to the country that
            // matches "CAN" and its province coded "QC". If that code is missing, it gets an empty
            // ProvinceViewModel, which the province rule rejects.
            if (string.IsNullOrWhiteSpace(CountryId) && string.IsNullOrWhiteSpace(ProvinceId))
            {
                Country = countries.FirstOrDefault(x => CountryCodeHelper.CompareCountryCode(x.Code, "CAN"));
                // A null Country makes the null-lifted Count comparison false, which selects the
                // empty province instead of throwing.
                Province = Country?.Provinces.Count > 0
                    ? Country.Provinces.FirstOrDefault(x => x.Code == "QC") ?? new ProvinceViewModel()
                    : new ProvinceViewModel();
            }
            else
            {
                // CountryId and ProvinceId are read before the new Country and Province are
                // assigned. The lookups therefore use the saved ids, not values from the list just
                // being applied.
                Country = countries.FirstOrDefault(x => CountryCodeHelper.CompareCountryCode(x.Code, CountryId));
                Province = Country?.Provinces.Count > 0
                    ? Country?.Provinces.FirstOrDefault(x => x.Code == ProvinceId) ?? new ProvinceViewModel()
                    : new ProvinceViewModel();
            }
        }

        public LoyaltyAddressModel ToModel()
        {
            // The number goes into exactly one of the model's two phone slots, chosen by the
            // selected type; the other slot is empty. For example, a CellPhone type sends the
            // cleaned number as CellPhoneNumber and an empty PhoneNumber.
            return new LoyaltyAddressModel(Address1, Address2, City, PostalCode, ProvinceId, CountryId, SelectedPhoneType.PhoneType == PhoneType.Phone ? Phone : string.Empty, SelectedPhoneType.PhoneType == PhoneType.CellPhone ? Phone : string.Empty);
        }

        public void SetAddress(LoyaltyAddressViewModel address)
        {
            // Every value is copied through its setter, so each changed field re-notifies its
            // validation and raises its change events.
            Address1 = address.Address1;
            Address2 = address.Address2;
            City = address.City;
            // Country is set before Province, so the province is checked against the new country's
            // list.
            Country = address.Country;
            Province = address.Province;
            // The other address's cleaned Phone becomes this one's PhoneFormat, so the number
            // typed into that form is not copied.
            PhoneFormat = address.Phone;
            SelectedPhoneType = address.SelectedPhoneType;
            PostalCode = address.PostalCode;
        }
    }
}
