/*
 * Maps a loyalty response and attaches this response's own errors to the result.
 */
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Gateway.APIClient.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyGenericResponseModel : BaseApiResponse
    {
        public LoyaltyMembershipInfoResponseModel MembershipInfo { get; set; }

        public LoyaltyMembershipInfoModel ToModel()
        {
            // With no membership info, a model that holds only the errors is returned instead of
            // null.
            if (this.MembershipInfo == null)
            {
                return new LoyaltyMembershipInfoModel { Errors = this.ErrorsToModel() };
            }

            var model = this.MembershipInfo.ToModel();
            // Replaces the errors the nested info set with this response's errors.
            model.Errors = this.ErrorsToModel();

            return model;
        }
    }
}
