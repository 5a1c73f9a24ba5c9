/*
 * Stands in for the loyalty API: each method waits a short fixed delay that honours the
 * cancellation token, then delegates to FakeLoyaltyApiData.Instance. Member-specific calls
 * identify the member by the email in the user cache. That email is read after the delay, so a
 * call acts on whichever email the cache holds when it resumes. Card lookup by number and the
 * e-receipt update are the only calls that pass no email.
 */
using Rentatix.Application.Caches;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Gateway.APIClient.FakeData;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Loyalty
{
    public class FakeLoyaltyApiGateway : ILoyaltyApiGateway
    {
        /// <summary>
        /// 25 ms, a tenth of FakeApiGateway's delay; a cancelled token makes Task.Delay throw
        /// TaskCanceledException and the fake data is not touched.
        /// </summary>
        protected const int FakeDelayDuration = 25;

        /// <summary>
        /// Resolved through DependencyService on every access, so each call sees the currently
        /// registered cache and its current Email.
        /// </summary>
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();

        public virtual async Task<LoyaltyMembershipInfoModel> CreateMemberCardAsync(LoyaltyAddressModel address, LoyaltyPersonalInfoModel personalInfo, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);

            // personalInfo is not passed on; only the email and address reach the fake data.
            return FakeLoyaltyApiData.Instance.CreateMemberCard(_userCache.Email, address);
        }

        public virtual async Task<bool> DeactivateMemberCardAsync(string cardNumber, bool isStolen, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);

            return FakeLoyaltyApiData.Instance.DeactivateMemberCard(_userCache.Email, cardNumber, isStolen);
        }

        public virtual async Task<LoyaltyCardInfoModel> GetCardByNumberAsync(string cardNumber, string validatePostalCode, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);

            // The postal code goes to the fake data along with the number; no email is used, so
            // the lookup does not depend on the cached user.
            return FakeLoyaltyApiData.Instance.GetCardByNumber(cardNumber, validatePostalCode);
        }

        public virtual async Task<LoyaltyMembershipInfoModel> GetMemberCardsAndPointsAsync(CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);

            return FakeLoyaltyApiData.Instance.GetMemberCardsAndPoints(_userCache.Email);
        }

        public virtual async Task<LoyaltyMemberInfoModel> GetMemberInfoAsync(CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);

            return FakeLoyaltyApiData.Instance.GetMemberInfo(_userCache.Email);
        }

        public virtual async Task<LoyaltyMembershipInfoModel> LinkCardByNumberAsync(LoyaltyLinkCardByNumberRequestModel model, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);

            return FakeLoyaltyApiData.Instance.LinkCardByNumber(_userCache.Email, model);
        }

        public virtual async Task<LoyaltyMembershipInfoModel> RegisterMemberAsync(LoyaltyGenericUpdateRequestModel registerMemberModel, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);

            return FakeLoyaltyApiData.Instance.RegisterMember(_userCache.Email, registerMemberModel);
        }

        public virtual async Task<bool> UpdateEReceiptAsync(bool eReceipt, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);

            // Passes only the flag, with no email, so which member it applies to is left to the
            // fake data.
            return FakeLoyaltyApiData.Instance.UpdateEReceipt(eReceipt);
        }

        public virtual async Task<LoyaltyUpdateInfoModel> UpdateMemberInfoAsync(LoyaltyUpdateMemberInfoRequestModel updateMemberInfoModel, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);

            return FakeLoyaltyApiData.Instance.UpdateMemberInfo(_userCache.Email, updateMemberInfoModel);
        }
    }
}
