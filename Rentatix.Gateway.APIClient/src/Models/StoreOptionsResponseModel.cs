/*
 * Carries a store's option flags, its alternate store number, and English and French important
 * messages from the API, and copies them in a fixed order into StoreOptionsModel. The JSON
 * spelling AvailableForOnlineAppointements is bound to AvailableForOnlineAppointments through
 * JsonProperty.
 */
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class StoreOptionsResponseModel
    {
        public bool AllowExpressOrder { get; set; }

        public bool AllowProductInventoryDisclosure { get; set; }

        /// <summary>
        /// Read from the JSON field AlternateStore and kept as text, like the other store numbers.
        /// </summary>
        [JsonProperty("AlternateStore")]
        public string AlternateStoreNumber { get; set; }

        [JsonProperty("AvailableForOnlineAppointements")]
        public bool AvailableForOnlineAppointments { get; set; }

        public bool ExcludeFlyer { get; set; }

        public bool HideBusinessHours { get; set; }

        [JsonProperty("ImportantMessageEn")]
        public string EnglishImportantMessage { get; set; }

        [JsonProperty("ImportantMessageFr")]
        public string FrenchImportantMessage { get; set; }

        public bool RefillParticipant { get; set; }

        public StoreOptionsModel ToModel()
        {
            // There are nine positional arguments, six of them booleans; swapping two booleans
            // still compiles but exchanges their meaning, so keep the order matched to the
            // constructor.
            return new StoreOptionsModel(
                AllowExpressOrder,
                AllowProductInventoryDisclosure,
                AlternateStoreNumber,
                AvailableForOnlineAppointments,
                ExcludeFlyer,
                HideBusinessHours,
                EnglishImportantMessage,
                FrenchImportantMessage,
                RefillParticipant);
        }
    }
}
