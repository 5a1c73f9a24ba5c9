/*
 * Forwards every loyalty call to a private FakeLoyaltyApiGateway, wrapping each call in the Flaky
 * helper inherited from BaseFlakyApiGateway. Passing a lambda rather than a started task lets
 * Flaky decide when the inner call starts. Arguments and the cancellation token go through
 * unchanged.
 */
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.Loyalty;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Loyalty
{
    public class FakeFlakyLoyaltyApiGateway : BaseFlakyApiGateway, ILoyaltyApiGateway
    {
		/// <summary>
		/// Created in the constructor and never replaced; the fake loyalty data the inner gateway
		/// reads is reached through FakeLoyaltyApiData.Instance rather than held here.
		/// </summary>
		private readonly FakeLoyaltyApiGateway _fakeLoyaltyApiGateway;

		public FakeFlakyLoyaltyApiGateway()
		{
			_fakeLoyaltyApiGateway = new FakeLoyaltyApiGateway();
		}

		public Task<LoyaltyMembershipInfoModel> CreateMemberCardAsync(LoyaltyAddressModel address, LoyaltyPersonalInfoModel personalInfo, CancellationToken cancellationToken = default)
		{
			// address and personalInfo are captured by reference; the inner gateway passes only
			// the address, together with the cached user's email, to the fake data.
			return Flaky(() => _fakeLoyaltyApiGateway.CreateMemberCardAsync(address, personalInfo, cancellationToken));
		}

		public Task<bool> DeactivateMemberCardAsync(string cardNumber, bool isStolen, CancellationToken cancellationToken = default)
		{
			return Flaky(() => _fakeLoyaltyApiGateway.DeactivateMemberCardAsync(cardNumber, isStolen, cancellationToken));
		}

		public Task<LoyaltyCardInfoModel> GetCardByNumberAsync(string cardNumber, string validatePostalCode, CancellationToken cancellationToken = default)
		{
			// One of two calls whose inner implementation passes no cached email, so the result
			// depends only on the card number and postal code given.
			return Flaky(() => _fakeLoyaltyApiGateway.GetCardByNumberAsync(cardNumber, validatePostalCode, cancellationToken));
		}

		public Task<LoyaltyMembershipInfoModel> GetMemberCardsAndPointsAsync(CancellationToken cancellationToken = default)
		{
			return Flaky(() => _fakeLoyaltyApiGateway.GetMemberCardsAndPointsAsync(cancellationToken));
		}

		public Task<LoyaltyMemberInfoModel> GetMemberInfoAsync(CancellationToken cancellationToken = default)
		{
			return Flaky(() => _fakeLoyaltyApiGateway.GetMemberInfoAsync(cancellationToken));
		}

		public Task<LoyaltyMembershipInfoModel> LinkCardByNumberAsync(LoyaltyLinkCardByNumberRequestModel model, CancellationToken cancellationToken = default)
		{
			return Flaky(() => _fakeLoyaltyApiGateway.LinkCardByNumberAsync(model, cancellationToken));
		}

		public Task<LoyaltyMembershipInfoModel> RegisterMemberAsync(LoyaltyGenericUpdateRequestModel registerMemberModel, CancellationToken cancellationToken = default)
		{
			return Flaky(() => _fakeLoyaltyApiGateway.RegisterMemberAsync(registerMemberModel, cancellationToken));
		}

		public Task<bool> UpdateEReceiptAsync(bool eReceipt, CancellationToken cancellationToken = default)
		{
			// Like GetCardByNumberAsync, the inner call sends no user email; only the flag reaches
			// the fake data.
			return Flaky(() => _fakeLoyaltyApiGateway.UpdateEReceiptAsync(eReceipt, cancellationToken));
		}

		public Task<LoyaltyUpdateInfoModel> UpdateMemberInfoAsync(LoyaltyUpdateMemberInfoRequestModel updateMemberInfoModel, CancellationToken cancellationToken = default)
		{
			return Flaky(() => _fakeLoyaltyApiGateway.UpdateMemberInfoAsync(updateMemberInfoModel, cancellationToken));
		}
    }
}
