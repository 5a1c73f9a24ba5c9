/*
 * Mutable loyalty address with two street lines, city, postal code, province and country ids, and
 * two phone numbers. The parameterless constructor chains to the full one with empty strings, so
 * no property of a default instance is null.
 */
namespace Rentatix.Definitions.Models.Loyalty
{
    public class LoyaltyAddressModel
    {
        public LoyaltyAddressModel() : this(
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty)
        { }

        /// <summary>
        /// The parameter order puts city before postal code, while the properties list postal code
        /// first; positional callers must follow the parameter order.
        /// </summary>
        public LoyaltyAddressModel(
            string address1,
            string address2,
            string city,
            string postalCode,
            string provinceId,
            string countryId,
            string phoneNumber,
            string cellPhoneNumber)
        {
            Address1 = address1;
            Address2 = address2;
            PostalCode = postalCode;
            City = city;
            ProvinceId = provinceId;
            CountryId = countryId;
            PhoneNumber = phoneNumber;
            CellPhoneNumber = cellPhoneNumber;
        }

        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
        public string ProvinceId { get; set; }
        public string CountryId { get; set; }
        public string PhoneNumber { get; set; }
        public string CellPhoneNumber { get; set; }
    }
}
