/*
 * Groups a store's accreditation number, title, business owner and designated manager, each
 * carrying its own English and French labels.
 */
namespace Rentatix.Definitions.Models.Stores
{
    public class StoreAccreditationDataModel
    {
        public StoreAccreditationNumberModel AccreditationNumber { get; set; }
        public StoreAccreditationTitleModel AccreditationTitle { get; set; }
        public StoreAccreditationOwnerModel BusinessOwner { get; set; }
        public StoreAccreditationManagerModel DesignatedManager { get; set; }

        public StoreAccreditationDataModel() { }

        /// <summary>
        /// Arguments follow property order. The empty constructor leaves all four parts null, so
        /// readers must check each part before using its labels.
        /// </summary>
        public StoreAccreditationDataModel(
            StoreAccreditationNumberModel accreditationNumber,
            StoreAccreditationTitleModel accreditationTitle,
            StoreAccreditationOwnerModel businessOwner,
            StoreAccreditationManagerModel designatedManager
            )
        {
            AccreditationNumber = accreditationNumber;
            AccreditationTitle = accreditationTitle;
            BusinessOwner = businessOwner;
            DesignatedManager = designatedManager;
        }
    }
}
