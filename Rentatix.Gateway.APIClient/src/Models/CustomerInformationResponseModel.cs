/*
 * Customer name and email response, convertible to CustomerInformationModel.
 */
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Accounts;

namespace Rentatix.Gateway.APIClient.Models
{
    public class CustomerInformationResponseModel : BaseApiResponse
    {
        /// <summary>
        /// The API's keys are "Firstname" and "Lastname", each spelled with a lowercase n.
        /// </summary>
        [JsonProperty("Firstname")]
        public string FirstName { get; set; }

        [JsonProperty("Lastname")]
        public string LastName { get; set; }

        public string Email { get; set; }

        public CustomerInformationModel ToModel() => new CustomerInformationModel(
            FirstName,
            LastName,
            Email);
    }
}
