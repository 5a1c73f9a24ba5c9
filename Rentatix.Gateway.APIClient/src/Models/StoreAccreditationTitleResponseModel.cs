/*
 * Holds only English and French labels for the accreditation title, with no value field, and
 * copies them into StoreAccreditationTitleModel.
 */
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class StoreAccreditationTitleResponseModel
    {
        public string LabelEn { get; set; }

        public string LabelFr { get; set; }

        public StoreAccreditationTitleModel ToModel()
        {
            return new StoreAccreditationTitleModel(
                LabelEn,
                LabelFr);
        }
    }
}
