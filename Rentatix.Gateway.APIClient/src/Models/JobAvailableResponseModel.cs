/*
 * Job posting for a store, with department and description in both English and French, converted
 * to JobAvailableModel.
 */
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class JobAvailableResponseModel
    {
        /// <summary>
        /// The API's keys are French-named; each En/Fr pair maps onto the matching English or
        /// French property.
        /// </summary>
        [JsonProperty("DepartementEn")]
        public string EnglishDepartment { get; set; }

        [JsonProperty("DepartementFr")]
        public string FrenchDepartment { get; set; }

        [JsonProperty("PosteDescEn")]
        public string EnglishDescription { get; set; }

        [JsonProperty("PosteDescFr")]
        public string FrenchDescription { get; set; }

        [JsonProperty("PosteOffertId")]
        public int Id { get; set; }

        [JsonProperty("StoreNo")]
        public string StoreNumber { get; set; }

        /// <summary>
        /// Arguments follow the constructor order: the department pair, the description pair, then
        /// Id and the store number.
        /// </summary>
        public JobAvailableModel ToModel() => new JobAvailableModel(
            EnglishDepartment,
            FrenchDepartment,
            EnglishDescription,
            FrenchDescription,
            Id,
            StoreNumber);
    }
}
