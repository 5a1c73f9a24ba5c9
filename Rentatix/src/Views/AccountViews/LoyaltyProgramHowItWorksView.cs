/*
 * Builds the loyalty program explanation entirely in code, with no XAML. It is a scrolling column
 * of labels: an introduction, then three heading and body pairs. All texts come from the text
 * resources, so translation depends only on the resource files.
 */
using JalbeRa.Controls;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Xamarin.Forms;

namespace Rentatix.Views.AccountViews
{
    /// <summary>
    /// How the loyalty program works: collect points, take advantage of the offers, treat yourself.
    /// </summary>
    public class LoyaltyProgramHowItWorksView : CustomContentView
    {
        public LoyaltyProgramHowItWorksView()
        {
            // The paper background is set on the view itself, so it also fills the space below
            // short content inside the scroll view.
            BackgroundColor = StaticResource.Rpm9BackgroundPaperColor;
            // The ScrollView keeps long translated texts reachable on small screens instead of
            // clipping them.
            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = new Thickness(20),
                    Spacing = 16,
                    Children =
                    {
                        new Label { Style = StaticStyle.Rpm9FonctionnelRegularBodyMediumLabel, Text = MELLARIXTextResource.HowToBenefitPopup_Label },
                        new Label { Style = StaticStyle.Rpm9FonctionnelHeadingSmallLabel, Text = MELLARIXTextResource.HowToBenefitPopup_CollectPoints },
                        new Label { Style = StaticStyle.Rpm9FonctionnelRegularBodyMediumLabel, Text = MELLARIXTextResource.HowToBenefitPopup_CollectPoints_Label },
                        new Label { Style = StaticStyle.Rpm9FonctionnelHeadingSmallLabel, Text = MELLARIXTextResource.HowToBenefitPopup_TakeAdvantage },
                        new Label { Style = StaticStyle.Rpm9FonctionnelRegularBodyMediumLabel, Text = MELLARIXTextResource.HowToBenefitPopup_TakeAdvantage_Label },
                        new Label { Style = StaticStyle.Rpm9FonctionnelHeadingSmallLabel, Text = MELLARIXTextResource.HowToBenefitPopup_TreatYouself },
                        new Label { Style = StaticStyle.Rpm9FonctionnelRegularBodyMediumLabel, Text = MELLARIXTextResource.HowToBenefitPopup_TreatYouself_Label }
                    }
                }
            };
        }
    }
}
