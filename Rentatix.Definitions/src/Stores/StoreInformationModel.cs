/*
 * Everything shown about one store: bilingual address, city, zip code, contact numbers,
 * coordinates, open date, state, type, options, accreditation data, and regular and exceptional
 * business hours. The hour entries carry their own StoreNumber, which nothing here checks against
 * this StoreNumber. The empty constructor leaves references null and value types at their
 * defaults, so StoreState starts as Opened, value 0.
 */
using System;
using System.Collections.Generic;

namespace Rentatix.Definitions.Models.Stores
{ 
    public class StoreInformationModel
    {
        public string EnglishAddress { get; set; }
        public string FrenchAddress { get; set; }
        public string City { get; set; }
        public FaxDisplayType FaxDisplay { get; set; }
        public string DisplayName { get; set; }
        public string Fax { get; set; }
        public string FaxAdmin { get; set; }
        public string PhoneNumber { get; set; }
        public bool IsRxPro { get; set; }
        /// <summary>
        /// Coordinates are decimal, not double, so distance math done in double needs a conversion.
        /// </summary>
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        /// <summary>
        /// Nullable: null means no open date was given, which differs from a DateTime.MinValue
        /// date.
        /// </summary>
        public DateTime? OpenDate { get; set; }
        public StoreAccreditationDataModel StoreAccreditationData { get; set; }
        /// <summary>
        /// Casting a state id of 1, 2 or 3 gives Quebec, Ontario or NewBrunswick, for which
        /// GetStoreStateCode returns QC, ON or NB; 0 gives Opened and an empty code.
        /// </summary>
        public StoreStateType StoreState { get; set; }
        public string StoreNumber { get; set; }
        public List<StoreBusinessHoursModel> StoreBusinessHours { get; set; }
        public List<StoreBusinessHoursExceptionModel> StoreBusinessHoursException { get; set; }
        public StoreOptionsModel StoreOptions { get; set; }
        public StoreType StoreType { get; set; }
        public string Name { get; set; }
        public string ZipCode { get; set; }

        public StoreInformationModel() { }

        public StoreInformationModel(string englishAddress, string frenchAddress, string city, FaxDisplayType faxDisplay, string displayName, string fax, string faxAdmin, 
            string phoneNumber, bool isRxPro, decimal latitude, decimal longitude, DateTime? openDate, StoreAccreditationDataModel storeAccreditationData, 
            StoreStateType storeState, string storeNumber, List<StoreBusinessHoursModel> storeBusinessHours, 
            List<StoreBusinessHoursExceptionModel> storeBusinessHoursException, StoreOptionsModel storeOptions, StoreType storeType, string name, string zipCode)
        {
            EnglishAddress = englishAddress;
            FrenchAddress = frenchAddress;
            City = city;
            FaxDisplay = faxDisplay;
            DisplayName = displayName;
            Fax = fax;
            FaxAdmin = faxAdmin;
            PhoneNumber = phoneNumber;
            IsRxPro = isRxPro;
            Latitude = latitude;
            Longitude = longitude;
            OpenDate = openDate;
            StoreAccreditationData = storeAccreditationData;
            StoreState = storeState;
            StoreNumber = storeNumber;
            StoreBusinessHours = storeBusinessHours;
            StoreBusinessHoursException = storeBusinessHoursException;
            StoreOptions = storeOptions;
            StoreType = storeType;
            Name = name;
            ZipCode = zipCode;
        }
    }
}
