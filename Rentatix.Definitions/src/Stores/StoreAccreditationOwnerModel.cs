/*
 * A bilingual label and the business owner's name, the same shape as the manager model; all null
 * by default.
 */
namespace Rentatix.Definitions.Models.Stores
{
    public class StoreAccreditationOwnerModel
    {
        public string LabelEn { get; set; }
        public string LabelFr { get; set; }
        public string Name { get; set; }

        public StoreAccreditationOwnerModel() { }

        public StoreAccreditationOwnerModel(string labelEn, string labelFr, string name)
        {
            LabelEn = labelEn;
            LabelFr = labelFr;
            Name = name;
        }
    }
}
