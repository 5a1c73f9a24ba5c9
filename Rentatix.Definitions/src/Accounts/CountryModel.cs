/*
 * A country as its code, display description and its list of provinces; the constructor sets all
 * three and each stays settable afterwards.
 */
using System.Collections.Generic;

namespace Rentatix.Definitions.Models.Accounts
{
    public class CountryModel
    {
        public CountryModel(string code, string description, List<ProvinceModel> provinces)
        {
            Code = code;
            Description = description;
            Provinces = provinces;
        }

        public string Code { get; set; }
        public string Description { get; set; }
        public List<ProvinceModel> Provinces { get; set; }
    }
}
