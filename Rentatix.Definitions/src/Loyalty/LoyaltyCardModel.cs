/*
 * One loyalty card entry with number, status id, type, creation date, and whether it is the
 * principal card.
 */
using System;

namespace Rentatix.Definitions.Models.Loyalty
{
    public class LoyaltyCardModel
    {
        /// <summary>
        /// Unlike LoyaltyCardInfoModel, which defaults to Digital, this defaults to NotApplicable,
        /// with DateTime.MinValue and not principal.
        /// </summary>
        public LoyaltyCardModel() : this(
            string.Empty,
            string.Empty,
            LoyaltyCardType.NotApplicable,
            DateTime.MinValue,
            false) { }

        public LoyaltyCardModel(
            string cardNumber,
            string cardStatusId,
            LoyaltyCardType cardTypeId,
            DateTime cardCreationDate,
            bool isPrincipalCard)
        {
            CardNumber = cardNumber;
            CardStatusId = cardStatusId;
            CardTypeId = cardTypeId;
            CardCreationDate = cardCreationDate;
            IsPrincipalCard = isPrincipalCard;
        }

        public string CardNumber { get; set; }
        public string CardStatusId { get; set; }
        public LoyaltyCardType CardTypeId { get; set; }
        public DateTime CardCreationDate { get; set; }
        public bool IsPrincipalCard { get; set; }
    }
}
