namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    /// <summary>
    /// Request body of a card lookup: the card number and the postal code it must match.
    /// </summary>
    public class GetCardByNumberRequestModel
    {
        public GetCardByNumberRequestModel(string cardNumber, string postalCode)
        {
            CardNumber = cardNumber;
            PostalCode = postalCode;
        }

        public string CardNumber { get; set; }
        public string PostalCode { get; set; }
    }
}
