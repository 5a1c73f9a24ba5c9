/*
 * Maps a deserialized province code and description to the definitions ProvinceModel, copying both
 * values unchanged.
 */
namespace Rentatix.Gateway.APIClient.Models.Accounts
{
    public class ProvinceResponseModel
    {
        public string Code { get; set; }
        public string Description { get; set; }

        public Definitions.Models.Accounts.ProvinceModel ToModel()
        {
          return new Definitions.Models.Accounts.ProvinceModel(Code, Description);
        }
    }
}
