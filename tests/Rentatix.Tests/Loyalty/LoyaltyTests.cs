using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AndroidHost;
using JalbeRa.Controls.Popups.Services.Implementations;
using Xamarin.Forms;
using Xunit;

namespace Rentatix.Tests.Loyalty
{
    /// <summary>Loyalty jobs through the started app in FakeData: onboarding, points, coupons.</summary>
    public class LoyaltyTests
    {
        static IEnumerable<Element> All(Element root) =>
            new[] { root }.Concat(((IElementController)root).LogicalChildren.SelectMany(All));

        static T Find<T>(Host host, string id) where T : Element =>
            host.Run(() => All(host.ShownPage).OfType<T>().First(x => x.AutomationId == id || x.StyleId == id));

        static Page Tap(Host host, Button button)
        {
            host.Run(() => ((IButtonController)button).SendClicked());
            return host.Settle();
        }

        /// <summary>The app started and signed in (fake sign-in): MasterPage is shown.</summary>
        static Host SignedIn()
        {
            var host = Host.Launch();
            host.Settle();
            Tap(host, Find<Button>(host, "SignInButton"));
            return host;
        }

        /// <summary>Calls a MasterPage action (ShowPointCardFidelityAsync, ShowAllCouponsAsync) as its menu does.</summary>
        static Element ShowFromMasterPage(Host host, string action)
        {
            host.Run(() => { var page = host.ShownPage; page.GetType().GetMethod(action).Invoke(page, null); });
            host.Settle();
            return host.Run(() => (Element)host.ShownPage.GetType().GetProperty("CurrentContentView").GetValue(host.ShownPage));
        }

        [Fact]
        public void Onboarding_LinksCardByNumberAndPostalCode_WrongPostalCodeIsAnError()
        {
            using (var host = SignedIn())
            {
                var onBoarding = Type.GetType("Rentatix.Pages.Rpm9Pages.OnBoardingPages.OnBoardingPage, Rentatix");
                host.Run(() => Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync((Page)Activator.CreateInstance(onBoarding)));
                host.Settle();
                Tap(host, Find<Button>(host, "IAgreeButton"));
                var linkCard = Find<Rentatix.ReusableViews.Garronor.AddOrLinkCardView>(host, "LinkCard");
                Tap(host, host.Run(() => All(linkCard).OfType<Button>().First()));
                Assert.Equal("CardNumberPage", host.ShownPage.GetType().Name);

                host.Run(() => Find<Entry>(host, "CardNumberEntry").Text = "123411111111111");
                Tap(host, Find<Button>(host, "NextButton"));
                Assert.Equal("ZipCodePage", host.ShownPage.GetType().Name);

                host.Run(() => Find<Entry>(host, "ValidatePostalCode").Text = "H1H 1H1");
                Tap(host, Find<Button>(host, "NextButton"));
                Assert.Equal("ZipCodePage", host.ShownPage.GetType().Name);
                Assert.Contains(host.Run(() => PopupNavigation.Instance.PopupStack.ToList()), p => p.GetType().Name == "GenericErrorPopup");
                host.Run(() => { PopupNavigation.Instance.PopAllAsync(); });
                host.Settle();

                host.Run(() => Find<Entry>(host, "ValidatePostalCode").Text = "H0H 0H0");
                Tap(host, Find<Button>(host, "NextButton"));
                Assert.Equal("ProfilFormPage", host.ShownPage.GetType().Name);

                host.Run(() =>
                {
                    Find<Entry>(host, "BirthYearEntry").Text = "1980";
                    Find<CheckBox>(host, "ConsentToProgramCheckBox").IsChecked = true;
                });
                Tap(host, Find<Button>(host, "NextButton"));
                Assert.Equal("ConfirmationPage", host.ShownPage.GetType().Name);
                Assert.Null(host.Crash);
            }
        }

        [Fact]
        public void LoyaltyView_ShowsTheFakeMembersPoints()
        {
            using (var host = SignedIn())
            {
                var view = ShowFromMasterPage(host, "ShowPointCardFidelityAsync");
                host.Settle();

                Assert.Equal("LoyaltyView", view.GetType().Name);
                Assert.Contains("Label: 42", host.Run(() => Host.VisibleTexts(view).ToList()));
            }
        }

        [Fact]
        public void FullScreenCard_OpensOnLandscapeWithMaxBrightness_ClosesOnPortraitRestoringIt()
        {
            using (var host = SignedIn())
            {
                float Brightness() => host.Run(() => host.Activity.Window.Attributes.ScreenBrightness);
                var system = host.Run(() => Android.Provider.Settings.System.GetInt(host.Activity.ContentResolver, Android.Provider.Settings.System.ScreenBrightness)) / 255f;

                host.Run(() => Android.Hardware.OrientationSensor.Rotate(270));
                Assert.Equal("FullScreenCardPage", host.Settle().GetType().Name);
                Assert.Equal(1f, Brightness());

                host.Run(() => Android.Hardware.OrientationSensor.Rotate(0));
                Assert.Equal("MasterPage", host.Settle().GetType().Name);
                Assert.Equal(system, Brightness());
                Assert.Null(host.Crash);
            }
        }

        [Fact]
        public void Coupons_ClippingACoupon_ChangesItsStateAndTheClippedCount()
        {
            using (var host = SignedIn())
            {
                var view = ShowFromMasterPage(host, "ShowAllCouponsAsync");
                var list = host.Run(() => All(view).OfType<ListView>().First());
                var couponViews = host.Run(() =>
                {
                    var groups = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
                    return Enumerable.Range(0, groups.Count).SelectMany(g => groups.GetGroup(g).Cast<Cell>())
                        .OfType<ViewCell>().SelectMany(c => All(c.View)).OfType<Rentatix.Views.CouponsViews.CouponContentView>().ToList();
                });
                var couponsViewModel = host.Run(() => (Rentatix.Application.ViewModels.Coupons.CouponsViewModel)view.GetType().GetProperty("CouponsViewModel").GetValue(view));
                var coupon = couponViews.First(x => x.ViewModel.Status == Rentatix.Definitions.Enums.CouponStatus.Accessible && x.ViewModel.CannotUnclip);
                var clippedBefore = couponsViewModel.ClippedCouponsCount;

                Tap(host, coupon.ClipButton);

                Assert.NotEqual(Rentatix.Definitions.Enums.CouponStatus.Accessible, coupon.ViewModel.Status);
                Assert.Equal(clippedBefore + 1, couponsViewModel.ClippedCouponsCount);
            }
        }
    }
}
