/*
 * Holds a loyalty address as received from the API and converts it into a LoyaltyAddressModel
 * through positional constructor arguments.
 */
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyAddressResponseModel
    {
        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }

        public string ProvinceId { get; set; }

        public string CountryId { get; set; }

        public string PhoneNumber { get; set; }

        public string CellPhoneNumber { get; set; }

        public LoyaltyAddressModel ToModel()
        {
            // Arguments are positional: City is passed before PostalCode, the reverse of the
            // property order here, so any edit must follow the constructor's parameter order
            // rather than this class's layout.
            return new LoyaltyAddressModel(
                Address1,
                Address2,
                City,
                PostalCode,
                ProvinceId,
                CountryId,
                PhoneNumber,
                CellPhoneNumber);
        }
    }
}
