/*
 * Maps a deserialized country, with its provinces, to the definitions CountryModel.
 */
using System.Collections.Generic;

namespace Rentatix.Gateway.APIClient.Models.Accounts
{
    public class CountryResponseModel
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public List<ProvinceResponseModel> Provinces { get; set; }

        public Definitions.Models.Accounts.CountryModel ToModel()
        {
            // A null Provinces list becomes an empty list, so the model always gets a provinces
            // list; each entry is converted by ProvinceResponseModel.ToModel in order.
            return new Definitions.Models.Accounts.CountryModel(Code, Description, Provinces?.ConvertAll(x => x.ToModel()) ?? new List<Definitions.Models.Accounts.ProvinceModel>());
        }
    }
}
