/*
 * Per-store options: flags for express ordering, inventory disclosure, online appointments, flyer
 * exclusion, hidden business hours and refill participation, plus an alternate store number and a
 * bilingual important message.
 */
namespace Rentatix.Definitions.Models.Stores
{
    public class StoreOptionsModel
    {
        public bool AllowExpressOrder { get; set; }
        public bool AllowProductInventoryDisclosure { get; set; }
        /// <summary>
        /// A string, like the other store numbers in these models, and null by default.
        /// </summary>
        public string AlternateStoreNumber { get; set; }
        public bool AvailableForOnlineAppointments { get;set; }
        public bool ExcludeFlyer { get; set; }
        public bool HideBusinessHours { get; set; }
        public string EnglishImportantMessage { get; set; }
        public string FrenchImportantMessage { get; set; }
        public bool RefillParticipant { get; set; }

        public StoreOptionsModel() { }

        /// <summary>
        /// Nine positional arguments in property order; the empty constructor leaves every flag
        /// false and every string null.
        /// </summary>
        public StoreOptionsModel(bool allowExpressOrder, bool allowProductInventoryDisclosure, string alternateStoreNumber, bool availableForOnlineAppointments,
            bool excludeFlyer, bool hideBusinessHours, string englishImportantMessage, string frenchImportantMessage, bool refillParticipant)
        {
            AllowExpressOrder = allowExpressOrder;
            AllowProductInventoryDisclosure = allowProductInventoryDisclosure;
            AlternateStoreNumber = alternateStoreNumber;
            AvailableForOnlineAppointments = availableForOnlineAppointments;
            ExcludeFlyer = excludeFlyer;
            HideBusinessHours = hideBusinessHours;
            EnglishImportantMessage = englishImportantMessage;
            FrenchImportantMessage = frenchImportantMessage;
            RefillParticipant = refillParticipant;
        }
    }
}
