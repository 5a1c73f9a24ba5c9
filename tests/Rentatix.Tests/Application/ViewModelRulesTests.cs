/*
 * Checks the loyalty and store view models against real app layers: the constructor re-registers
 * every layer before each fact, in the FakeData environment over empty storage. The address and
 * personal-info models check how typed text and member data become models and messages, and the
 * special-day model checks date matching. The last fact signs in first, then swaps the loyalty
 * gateway so the summary use case and the membership view model see a member with no balance and
 * no cards.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.UseCases.Authentication;
using Rentatix.Application.UseCases.Loyalty;
using Rentatix.Application.Gateways;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Application.ViewModels.Stores;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Gateway.APIClient.Gateways.Implementations.Loyalty;
using Xamarin.Forms;
using Xunit;
using static Rentatix.Tests.Application.AppLayers;

namespace Rentatix.Tests.Application
{
    /// <summary>The loyalty and store view models' rules, on the values a member's data and a user's typing give them.</summary>
    [Collection(nameof(AppLayers))]
    public class ViewModelRulesTests
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so every fact gets a new app data folder and
        /// fresh registrations.
        /// </summary>
        public ViewModelRulesTests() => AppLayers.Start();

        [Fact]
        public void MemberForm_KeepsThePhoneOfAMemberWithBothNumbers_AndATypedBirthYearThatIsNoNumberIsInvalid()
        {
            // The member has two phone numbers; the model is expected to keep the first
            // ("...0100"), not the second.
            var address = new LoyaltyAddressViewModel(new LoyaltyAddressModel("1 Rue", "", "Laval", "H0H 0H0", "QC", "CA", "5555550100", "5555550199"));
            Assert.Equal("5555550100", address.ToModel().PhoneNumber);

            // "19a0" does not parse as a year, so ToModel gives -1 instead of the constructor's
            // 1980.
            var typed = new LoyaltyPersonalInfoViewModel(1980) { BirthYearText = "19a0" };
            Assert.Equal(-1, typed.ToModel().BirthYear);
            // Text that is no number gets the same message as a numeric but out-of-range year such
            // as 1899.
            Assert.Equal(new LoyaltyPersonalInfoViewModel(1980) { BirthYearText = "1899" }.BirthYearMessage, typed.BirthYearMessage);
        }

        [Fact]
        public void SpecialDay_CountsAsTodayOrTomorrowOnItsOwnDateOnly()
        {
            // Seven days on is the same weekday as today, and eight days on the same weekday as
            // tomorrow, so these cases show that matching is by full date, not by weekday.
            Assert.True(new ExceptionalScheduleTimesViewModel { Date = DateTime.Today }.IsToday);
            Assert.False(new ExceptionalScheduleTimesViewModel { Date = DateTime.Today.AddDays(7) }.IsToday);
            Assert.False(new ExceptionalScheduleTimesViewModel { Date = DateTime.Today.AddDays(8) }.IsTomorrow);
        }

        [Fact]
        public async Task MemberWithNoBalanceNorCards_GetsTheDefaultSummary()
        {
            // The replacement gateway is registered only after sign-in, so sign-in itself runs
            // with the gateway Start set up.
            await Get<ISignIn>().ExecuteAsync(typeof(ViewModelRulesTests));
            DependencyService.Register<ILoyaltyApiGateway, NoBalanceNorCards>();

            Assert.Equal(0, (await Get<IGetLoyaltySummary>().ExecuteAsync()).Points);
            // A membership with no cards is expected to give HasCard false.
            Assert.False(new LoyaltyMembershipInfoViewModel(await Get<ILoyaltyApiGateway>().GetMemberCardsAndPointsAsync()).HasCard);
        }

        class NoBalanceNorCards : FakeLoyaltyApiGateway
        {
            /// <summary>
            /// Keeps only the membership id from the base fake's answer, so cards and points stay
            /// at their defaults.
            /// </summary>
            public override async Task<LoyaltyMembershipInfoModel> GetMemberCardsAndPointsAsync(CancellationToken cancellationToken = default) =>
                new LoyaltyMembershipInfoModel { MembershipId = (await base.GetMemberCardsAndPointsAsync(cancellationToken)).MembershipId };
        }
    }
}
