/*
 * Whether a loyalty update took effect, with the error list kept by BaseModel.
 */
namespace Rentatix.Definitions.Models.Loyalty
{
    public class LoyaltyUpdateInfoModel : BaseModel
    {
        public LoyaltyUpdateInfoModel(bool isUpdated)
        {
            IsUpdated = isUpdated;
        }

        public bool IsUpdated { get; set; }
    }
}
