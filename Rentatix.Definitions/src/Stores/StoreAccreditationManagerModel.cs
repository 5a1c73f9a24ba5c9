/*
 * A bilingual label and a name for a store's designated manager, used by
 * StoreAccreditationDataModel; all null by default.
 */
namespace Rentatix.Definitions.Models.Stores
{
    public class StoreAccreditationManagerModel
    {
        public string LabelEn { get; set; }
        public string LabelFr { get; set; }
        public string Name { get; set; }

        public StoreAccreditationManagerModel() { }

        public StoreAccreditationManagerModel(string labelEn, string labelFr, string name)
        {
            LabelEn = labelEn;
            LabelFr = labelFr;
            Name = name;
        }
    }
}
