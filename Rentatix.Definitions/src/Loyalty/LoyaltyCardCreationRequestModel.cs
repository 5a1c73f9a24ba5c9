/*
 * Address and phone fields for a card creation request, with the same shape as
 * LoyaltyAddressModel. The parameterless constructor fills every field with an empty string.
 */
namespace Rentatix.Definitions.Models.Loyalty
{
    public class LoyaltyCardCreationRequestModel
    {
        public LoyaltyCardCreationRequestModel() : this(
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty) { }
        /// <summary>
        /// The order is address1, address2, postalCode, city, while LoyaltyAddressModel takes city
        /// before postalCode, so copying arguments positionally between the two constructors swaps
        /// those fields.
        /// </summary>
        public LoyaltyCardCreationRequestModel(
            string address1,
            string address2,
            string postalCode,
            string city,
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
