/*
 * A province as a code and description pair, as listed in a country's Provinces.
 */
namespace Rentatix.Definitions.Models.Accounts
{
    public class ProvinceModel
    {
        public ProvinceModel(string code, string description)
        {
            Code = code;
            Description = description;
        }

        public string Code { get; set; }
        public string Description { get; set; }
    }
}
