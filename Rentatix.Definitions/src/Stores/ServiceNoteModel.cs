/*
 * A note attached to services or sections, with a nullable id, a bilingual description and a
 * symbol string; the empty constructor leaves every property null.
 */
namespace Rentatix.Definitions.Models.Stores
{
    public class ServiceNoteModel
    {
        public int? Id { get; set; }
        public string EnglishDescription { get; set; }
        public string FrenchDescription { get; set; }
        public string Symbol { get; set; }

        public ServiceNoteModel() { }

        public ServiceNoteModel(int? id, string englishDescription, string frenchDescription, string symbol)
        {
            Id = id;
            EnglishDescription = englishDescription;
            FrenchDescription = frenchDescription;
            Symbol = symbol;
        }
    }
}
