/*
 * Only English and French labels for the accreditation title, with no value field; both null by
 * default.
 */
namespace Rentatix.Definitions.Models.Stores
{
    public class StoreAccreditationTitleModel
    {
        public string LabelEn { get; set; }
        public string LabelFr { get; set; }

        public StoreAccreditationTitleModel() { }

        public StoreAccreditationTitleModel(string labelEn, string labelFr)
        {
            LabelEn = labelEn;
            LabelFr = labelFr;
        }
    }
}
