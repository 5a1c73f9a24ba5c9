/*
 * A bilingual label and the accreditation number as a string, part of StoreAccreditationDataModel;
 * all null by default.
 */
namespace Rentatix.Definitions.Models.Stores
{
    public class StoreAccreditationNumberModel
    {
        public string LabelEn { get; set; }
        public string LabelFr { get; set; }
        public string Number { get; set; }

        public StoreAccreditationNumberModel() { }

        public StoreAccreditationNumberModel(string labelEn, string labelFr, string number)
        {
            LabelEn = labelEn;
            LabelFr = labelFr;
            Number = number;
        }
    }
}
