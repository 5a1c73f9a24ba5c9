/*
 * Contract for loyalty member calls: reading cards and points or member info, registering,
 * updating member info and the e-receipt setting, and linking, looking up, creating and
 * deactivating cards. Several of these calls return a LoyaltyMembershipInfoModel, the same type
 * that LoyaltyCache keeps.
 */
using Rentatix.Definitions.Models.Loyalty;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.Gateways
{
    public interface ILoyaltyApiGateway
    {
        /// <summary>
        /// LoyaltyCache calls this through the resiliency service and treats any non-null result as
        /// membership.
        /// </summary>
        Task<LoyaltyMembershipInfoModel> GetMemberCardsAndPointsAsync(CancellationToken cancellationToken = default);
        Task<LoyaltyMemberInfoModel> GetMemberInfoAsync(CancellationToken cancellationToken = default);
        Task<LoyaltyMembershipInfoModel> RegisterMemberAsync(LoyaltyGenericUpdateRequestModel registerMemberModel, CancellationToken cancellationToken = default);
        Task<LoyaltyUpdateInfoModel> UpdateMemberInfoAsync(LoyaltyUpdateMemberInfoRequestModel updateMemberInfoModel, CancellationToken cancellationToken = default);
        Task<bool> UpdateEReceiptAsync(bool eReceipt, CancellationToken cancellationToken = default);
        Task<LoyaltyMembershipInfoModel> LinkCardByNumberAsync(LoyaltyLinkCardByNumberRequestModel model, CancellationToken cancellationToken = default);
        Task<LoyaltyCardInfoModel> GetCardByNumberAsync(string cardNumber, string validatePostalCode, CancellationToken cancellationToken = default);
        Task<LoyaltyMembershipInfoModel> CreateMemberCardAsync(LoyaltyAddressModel address, LoyaltyPersonalInfoModel personalInfo, CancellationToken cancellationToken = default);
        /// <summary>
        /// Takes the card number and a flag that marks the card as stolen.
        /// </summary>
        Task<bool> DeactivateMemberCardAsync(string cardNumber, bool isStolen, CancellationToken cancellationToken = default);
    }
}
