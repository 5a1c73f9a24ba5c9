/*
 * Maps the store's basic information from the API into StoreInformationModel, renaming many JSON
 * fields along the way. It converts the one-letter fax display code, the numeric store state and
 * the store type text. Nested accreditation data, weekly hours, hours exceptions and options are
 * each mapped by calling their own ToModel methods.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Rentatix.Application.Helpers;
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class StoreInformationResponseModel
    {
        [JsonProperty("Address_e")]
        public string EnglishAddress { get; set; }

        [JsonProperty("Address_f")]
        public string FrenchAddress { get; set; }

        public string City { get; set; }

        /// <summary>
        /// One-letter code that GetFaxDisplayType turns into a FaxDisplayType.
        /// </summary>
        [JsonProperty("DisplayFax")]
        public string FaxDisplay { get; set; }

        public string DisplayName { get; set; }

        public string Fax { get; set; }

        public string FaxAdmin { get; set; }

        [JsonProperty("Front_Phone")]
        public string PhoneNumber { get; set; }

        public bool IsRxPro { get; set; }

        public decimal Latitude { get; set; }

        public decimal Longitude { get; set; }

        public System.DateTime? OpenDate { get; set; }

        [JsonProperty("PharmacyAccreditationData")]
        public StoreAccreditationDataResponseModel StoreAccreditationData { get; set; }

        /// <summary>
        /// Raw number that ToModel casts to StoreStateType.
        /// </summary>
        [JsonProperty("State_Id")]
        public int StoreState { get; set; }

        [JsonProperty("Store")]
        public string StoreNumber { get; set; }

        public List<StoreBusinessHoursResponseModel> StoreBusinessHours { get; set; }

        public List<StoreBusinessHoursExceptionResponseModel> StoreBusinessHoursException { get; set; }

        public StoreOptionsResponseModel StoreOptions { get; set; }

        public string StoreType { get; set; }

        [JsonProperty("Store_Name")]
        public string Name { get; set; }

        [JsonProperty("Zip_Code")]
        public string ZipCode { get; set; }

        public StoreInformationModel ToModel()
        {

            // The cast to StoreStateType does not check the value, so a number with no named
            // member passes through as is. Unlike the accreditation data, StoreBusinessHours,
            // StoreBusinessHoursException and StoreOptions are used without a null check, so the
            // response must include all three or this throws.
            return new StoreInformationModel(
                EnglishAddress,
                FrenchAddress,
                this.City,
                GetFaxDisplayType(),
                this.DisplayName,
                this.Fax,
                this.FaxAdmin,
                this.PhoneNumber,
                this.IsRxPro,
                this.Latitude,
                this.Longitude,
                this.OpenDate,
                this.StoreAccreditationData?.ToModel(),
                (StoreStateType)this.StoreState,
                this.StoreNumber,
                this.StoreBusinessHours.Select(x => x.ToModel()).ToList(),
                this.StoreBusinessHoursException.Select(x => x.ToModel()).ToList(),
                this.StoreOptions.ToModel(),
                StoreTypeHelper.GetStoreType(this.StoreType),
                this.Name,
                this.ZipCode);
        }

        /// <summary>
        /// Maps the one-letter FaxDisplay code: "B", "A" and "L" give Both, Admin and Local. "N",
        /// null, lowercase letters and any other text all give None, because string switches are
        /// case-sensitive; for example, "a" yields None.
        /// </summary>
        private FaxDisplayType GetFaxDisplayType()
        {
            switch (this.FaxDisplay)
            {
                case "B":
                    return FaxDisplayType.Both;
                case "A":
                    return FaxDisplayType.Admin;
                case "L":
                    return FaxDisplayType.Local;
                case "N":
                default:
                    return FaxDisplayType.None;
            }
        }
    }
}
