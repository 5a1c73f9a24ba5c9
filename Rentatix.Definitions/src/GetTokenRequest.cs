/*
 * Request data for getting a token from card details: cardholder name, number, expiry month and
 * year, CVC, billing address, and merchant id, country and currency. Every property is settable
 * and starts at its type's default.
 */
namespace Rentatix.Definitions.Models
{
    public class GetTokenRequest
    {
        public string HolderName { get; set; }
        public string CardNum { get; set; }
        public int CardExpiryMonth { get; set; }
        public int CardExpiryYear { get; set; }
        public string CardCVC { get; set; }
        public string AddressStreet1 { get; set; }
        public string AddressStreet2 { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string MerchantId { get; set; }
        public string MerchantCountry { get; set; }
        public string MerchantCurrency { get; set; }
    }
}
