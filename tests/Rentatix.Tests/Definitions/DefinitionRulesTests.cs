/*
 * Tests definition-layer mappings without starting the app: province codes from store states, card
 * types from server type ids, version states from required-action text, the JSON form of a
 * coupon's status, and a retryable event that keeps one decision.
 */
using System;
using JalbeRa.Definitions.Services;
using Newtonsoft.Json;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Models.Coupons;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Definitions.Models.Stores;
using Xunit;

namespace Rentatix.Tests.Definitions
{
    public class DefinitionRulesTests
    {
        [Theory]
        [InlineData(StoreStateType.Quebec, "QC")]
        [InlineData(StoreStateType.Ontario, "ON")]
        [InlineData(StoreStateType.NewBrunswick, "NB")]
        [InlineData(StoreStateType.Opened, "")]
        public void StoreStateType_GetStoreStateCode_GivesProvinceCode(StoreStateType state, string code)
        {
            // Opened is not a province and is expected to give an empty code.
            Assert.Equal(code, state.GetStoreStateCode());
        }

        [Theory]
        [InlineData("ZQMCT", LoyaltyCardType.Digital)]
        [InlineData("ZQMCP", LoyaltyCardType.Physical)]
        [InlineData("zqmct", LoyaltyCardType.NotApplicable)]
        [InlineData(null, LoyaltyCardType.NotApplicable)]
        public void LoyaltyCardTypeHelper_MapsServerTypeId(string cardTypeId, LoyaltyCardType expected)
        {
            Assert.Equal(expected, LoyaltyCardTypeHelper.GetCardDisplayType(cardTypeId));
        }

        [Theory]
        [InlineData("Mandatory", VersionStateEnum.Obsolete)]
        [InlineData("forced", VersionStateEnum.Obsolete)]
        [InlineData("Optional", VersionStateEnum.Update)]
        [InlineData("None", VersionStateEnum.UpToDate)]
        [InlineData(null, VersionStateEnum.UpToDate)]
        public void RequiredAction_FromServerText_GivesVersionState(string requiredAction, VersionStateEnum expected)
        {
            Assert.Equal(expected, requiredAction.GetEnum().GetVersionState());
        }

        [Fact]
        public void ClipCouponModel_SendsStatusByItsServerName()
        {
            var json = JsonConvert.SerializeObject(new ClipCouponModel("type", "eligibility", DateTime.MinValue, DateTime.MinValue, false, CouponStatus.Accessible, true));

            // The pattern allows only letters between the quotes, so the status must go out as its
            // name, not as a number.
            Assert.Matches("\"Status\":\"[A-Za-z]+\"", json);
        }

        [Fact]
        public void RetryableEvent_KeepsOnlyTheFirstDecision()
        {
            var decisions = 0;
            // The callback counts each decision that reaches it.
            var retryable = new RetryableEvent<string>("value", _ => decisions++, default);

            retryable.Retry();
            retryable.Decline();

            // Retry and then Decline lead to one callback, and Decision stays true, so the second
            // call is ignored.
            Assert.Equal(1, decisions);
            Assert.True(retryable.Decision);
        }
    }
}
