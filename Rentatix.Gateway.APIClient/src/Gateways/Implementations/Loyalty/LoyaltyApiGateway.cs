/*
 * Wraps the loyalty endpoints of the remote API: creating, linking, deactivating and looking up
 * member cards, reading member data, and updating member settings. Every call goes through the
 * authenticated client fetched from DependencyService and runs inside
 * ApiGatewayHelper.HandleHttpExceptionsAsync. Methods that map inside the helper's delegate pass
 * it the domain model as the type parameter. The others receive the raw response and pick out a
 * field afterwards. Lookups use GET for the parameterless reads, while card lookup, creation,
 * linking, registration and updates use PUT with a JSON body.
 */
using System.Threading;
using System.Threading.Tasks;
using Flurl.Http;
using Flurl.Http.Content;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Gateway.APIClient.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Loyalty
{
    public class LoyaltyApiGateway : ILoyaltyApiGateway
    {
        /// <summary>
        /// Resolved again from DependencyService on every use, never stored.
        /// </summary>
        private static IApiClientFactory _clientFactory => Xamarin.Forms.DependencyService.Get<IApiClientFactory>();

        public virtual async Task<LoyaltyMembershipInfoModel> CreateMemberCardAsync(
            LoyaltyAddressModel address,
            LoyaltyPersonalInfoModel personalInfo,
            CancellationToken cancellationToken = default)
        {
            // A reply with no MembershipInfo throws inside the delegate.
            // GetMemberCardsAndPointsAsync instead returns null in that case.
            return await ApiGatewayHelper.HandleHttpExceptionsAsync<LoyaltyMembershipInfoModel>(async () =>
            {
                LoyaltyGenericResponseModel response = await _clientFactory.AuthenticatedClient.Request("/loyalty/CreateMemberCard").PutJsonAsync(new LoyaltyCreateMemberCardRequestModel(address, personalInfo), cancellationToken: cancellationToken).ReceiveJson<LoyaltyGenericResponseModel>();
                return response.MembershipInfo.ToModel();
            });
        }

        public virtual async Task<bool> DeactivateMemberCardAsync(
            string cardNumber,
            bool isStolen,
            CancellationToken cancellationToken = default)
        {
            // Sends an anonymous body with CardNumber and IsStolen and returns only the
            // IsDeactivated flag.
            return (await ApiGatewayHelper.HandleHttpExceptionsAsync<LoyaltyDeactivateMemberCardResponseModel>(async () =>
            {
                return await _clientFactory.AuthenticatedClient.Request("/loyalty/DeactivateMemberCard").PutJsonAsync(new
                {
                    CardNumber = cardNumber,
                    IsStolen = isStolen
                }, cancellationToken: cancellationToken).ReceiveJson<LoyaltyDeactivateMemberCardResponseModel>();
            })).IsDeactivated;
        }

        public virtual async Task<LoyaltyCardInfoModel> GetCardByNumberAsync(string cardNumber, string postalCode, CancellationToken cancellationToken = default)
        {
            return await ApiGatewayHelper.HandleHttpExceptionsAsync<LoyaltyCardInfoModel>(async () =>
            {
                // Uses PUT with a JSON body carrying the card number and postal code, rather than
                // query parameters.
                GetCardByNumberResponseModel response = await _clientFactory.AuthenticatedClient.Request($"/loyalty/GetCardByNumber").PutJsonAsync(new GetCardByNumberRequestModel(cardNumber, postalCode), cancellationToken: cancellationToken).ReceiveJson<GetCardByNumberResponseModel>();
                return response.CardInfo.ToModel();
            });
        }

        public virtual async Task<LoyaltyMembershipInfoModel> GetMemberCardsAndPointsAsync(CancellationToken cancellationToken = default)
        {
            var response = await ApiGatewayHelper.HandleHttpExceptionsAsync<LoyaltyGenericResponseModel>(async () =>
                await _clientFactory.AuthenticatedClient.Request("/loyalty/GetMemberCardsAndPoints").GetAsync(cancellationToken: cancellationToken).ReceiveJson<LoyaltyGenericResponseModel>());

            // The null-conditional operator returns null, instead of throwing, when the member has
            // no membership info.
            return response.MembershipInfo?.ToModel();
        }

        public virtual async Task<LoyaltyMemberInfoModel> GetMemberInfoAsync(CancellationToken cancellationToken = default)
        {
            // Both the response and its MemberInfo are checked for null, so either one missing
            // gives a null result.
            return (await ApiGatewayHelper.HandleHttpExceptionsAsync<LoyaltyMemberInfoResponseModel>(async () =>
                await _clientFactory.AuthenticatedClient.Request("/loyalty/GetMemberInfo").GetAsync(cancellationToken: cancellationToken).ReceiveJson<LoyaltyMemberInfoResponseModel>()))?.MemberInfo?.ToModel();
        }

        public virtual async Task<LoyaltyMembershipInfoModel> LinkCardByNumberAsync(
            LoyaltyLinkCardByNumberRequestModel model,
            CancellationToken cancellationToken = default)
        {
            return await ApiGatewayHelper.HandleHttpExceptionsAsync<LoyaltyMembershipInfoModel>(async () =>
            {
                // The caller's request model is sent as the body unchanged.
                LoyaltyGenericResponseModel response = await _clientFactory.AuthenticatedClient.Request("/loyalty/LinkCardByNumber").PutJsonAsync(model, cancellationToken: cancellationToken).ReceiveJson<LoyaltyGenericResponseModel>();
                return response.MembershipInfo.ToModel();
            });
        }

        public virtual async Task<LoyaltyMembershipInfoModel> RegisterMemberAsync(
            LoyaltyGenericUpdateRequestModel registerMemberModel,
            CancellationToken cancellationToken = default)
        {
            return await ApiGatewayHelper.HandleHttpExceptionsAsync<LoyaltyMembershipInfoModel>(async () =>
            {
                // Like the other membership calls, the mapping runs inside the delegate, so a
                // missing MembershipInfo throws there.
                LoyaltyGenericResponseModel response = await _clientFactory.AuthenticatedClient.Request("/loyalty/RegisterMember").PutJsonAsync(registerMemberModel, cancellationToken: cancellationToken).ReceiveJson<LoyaltyGenericResponseModel>();
                return response.MembershipInfo.ToModel();
            });
        }

        public virtual async Task<bool> UpdateEReceiptAsync(bool eReceipt, CancellationToken cancellationToken = default)
        {
            // Uses the same UpdateMemberInfo endpoint as UpdateMemberInfoAsync but sends only the
            // EReceipt field, and returns just IsUpdated.
            return (await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
                await _clientFactory.AuthenticatedClient.Request("/loyalty/UpdateMemberInfo").PutJsonAsync(new
                {
                    EReceipt = eReceipt,
                }, cancellationToken: cancellationToken).ReceiveJson<LoyaltyUpdateInfoResponseModel>()))
                .IsUpdated;
        }

        public virtual async Task<LoyaltyUpdateInfoModel> UpdateMemberInfoAsync(LoyaltyUpdateMemberInfoRequestModel updateMemberInfoModel, CancellationToken cancellationToken = default)
        {
            return await ApiGatewayHelper.HandleHttpExceptionsAsync<LoyaltyUpdateInfoModel>(async () =>
            {
                // The whole reply is mapped with ToModel, not just a flag as in
                // UpdateEReceiptAsync.
                var response = await _clientFactory.AuthenticatedClient.Request("/loyalty/UpdateMemberInfo").PutJsonAsync(updateMemberInfoModel, cancellationToken: cancellationToken).ReceiveJson<LoyaltyUpdateInfoResponseModel>();
                return response.ToModel();
            });
        }
    }
}
