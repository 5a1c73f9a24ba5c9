/*
 * Holds one service note (an optional id, English and French descriptions, and a symbol) read from
 * Note-prefixed JSON fields and copied as is into ServiceNoteModel.
 */
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class ServiceNoteResponseModel
    {
        /// <summary>
        /// Nullable, so a note without NoteID keeps null instead of 0.
        /// </summary>
        [JsonProperty("NoteID")]
        public int? Id { get; set; }

        [JsonProperty("NoteDescription")]
        public string EnglishDescription { get; set; }

        [JsonProperty("NoteDescriptionFR")]
        public string FrenchDescription { get; set; }

        [JsonProperty("NoteSymbol")]
        public string Symbol { get; set; }

        public ServiceNoteModel ToModel()
        {
            return new ServiceNoteModel(
                Id,
                EnglishDescription,
                FrenchDescription,
                Symbol);
        }
    }
}
