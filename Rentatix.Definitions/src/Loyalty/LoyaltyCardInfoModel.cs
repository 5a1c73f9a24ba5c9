/*
 * Loyalty card details with the BaseModel error list: number, status id, display type, creation
 * date, and an optional address and metadata.
 */
using System;
using System.Collections.Generic;

namespace Rentatix.Definitions.Models.Loyalty
{
    public class LoyaltyCardInfoModel : BaseModel
    {
        /// <summary>
        /// Defaults to a digital card dated DateTime.MinValue with no address or metadata; the
        /// chained constructor implicitly calls base(), so the error list is empty.
        /// </summary>
        public LoyaltyCardInfoModel() : this(string.Empty, string.Empty, LoyaltyCardType.Digital, DateTime.MinValue, null, null) { }

        /// <summary>
        /// Error-only constructor: the caller supplies the errors and no card property is set, so
        /// CardNumber and CardStatusId stay null.
        /// </summary>
        public LoyaltyCardInfoModel(List<ErrorModel> errors) : base(errors) { }

        public LoyaltyCardInfoModel(
            string cardNumber,
            string cardStatusId,
            LoyaltyCardType cardTypeId,
            DateTime cardCreationDate,
            LoyaltyAddressModel? address,
            LoyaltyCardMetadataModel? metadata)
        {
            CardNumber = cardNumber;
            CardStatusId = cardStatusId;
            CardTypeId = cardTypeId;
            CardCreationDate = cardCreationDate;
            Address = address;
            Metadata = metadata;
        }

        public string CardNumber { get; set; }
        public string CardStatusId { get; set; }
        public LoyaltyCardType CardTypeId { get; set; }
        public DateTime CardCreationDate { get; set; }
        public LoyaltyAddressModel? Address { get; set; }
        public LoyaltyCardMetadataModel? Metadata { get; set; }
    }
}
