/*
 * Wraps a card-lookup API response and turns it into a LoyaltyCardInfoModel, copying the base
 * response's errors onto the result in both branches.
 */
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class GetCardByNumberResponseModel : BaseApiResponse
    {
        public LoyaltyCardInfoResponseModel CardInfo { get; set; }

        public LoyaltyCardInfoModel ToModel()
        {
            // With no card data, an otherwise empty model is returned that still carries the
            // errors.
            if(this.CardInfo == null)
            {
                return new LoyaltyCardInfoModel()
                {
                    Errors = this.ErrorsToModel(),
                };
            }
            LoyaltyCardInfoModel model = this.CardInfo.ToModel();
            model.Errors = this.ErrorsToModel();
            return model;
        }
    }
}
