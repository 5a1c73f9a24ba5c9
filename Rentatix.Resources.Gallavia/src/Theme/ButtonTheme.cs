/*
 * Gives button metrics in three text sizes plus icon, toolbar, bottom-menu, outlined, link, Rpm9
 * and quick-link variants. The sizes step together: small, medium and large are 32, 40 and 48
 * high, with 14, 16 and 18 fonts and 12, 16 and 24 horizontal padding. Fonts come from FontService
 * constants, so changing a constant there changes the buttons too. Every Thickness and content
 * layout is built again on each read.
 */
using Rentatix.Resources.Gallavia.Services;
using Rentatix.Resources.Theme;
using Xamarin.Forms;

namespace Rentatix.Resources.Gallavia.Theme
{
    public class ButtonTheme : IButtonTheme
    {
        /// <summary>
        /// 24 is half of ButtonLargeHeight (48), so a large button's ends are full half-circles.
        /// Smaller buttons keep the same radius value.
        /// </summary>
        public int ButtonCornerRadius => 24;
        public string ButtonFontFamily => FontService.SansSerifMedium;
        public double ButtonSmallFontSize => 14;
        public double ButtonMediumFontSize => 16;
        public double ButtonLargeFontSize => 18;
        /// <summary>
        /// These heights match the icon button sizes below (32, 40 and 48), so an icon button lines
        /// up with a text button of the same size.
        /// </summary>
        public double ButtonSmallHeight => 32;
        public double ButtonMediumHeight => 40;
        public double ButtonLargeHeight => 48;
        /// <summary>
        /// Thickness(12, 0) pads 12 on the left and right and 0 on the top and bottom, because
        /// height comes from the height values instead.
        /// </summary>
        public Thickness ButtonSmallPadding => new Thickness(12, 0);
        public Thickness ButtonMediumPadding => new Thickness(16, 0);
        public Thickness ButtonLargePadding => new Thickness(24, 0);
        public double IconButtonSmallFontSize => 16;
        public double IconButtonMediumFontSize => 20;
        public double IconButtonLargeFontSize => 24;
        public double IconButtonSmallSize => 32;
        public double IconButtonMediumSize => 40;
        public double IconButtonLargeSize => 48;
        /// <summary>
        /// Half of IconButtonLargeSize (48), so a large icon button is drawn as a circle.
        /// </summary>
        public int IconButtonCornerRadius => 24;
        public double TextToolbarButtonSize => 16;
        public double TextToolbarButtonMargin => 8;
        public double BottomMenuButtonFontSize => 12;
        public int BottomMenuButtonCornerRadius => 0;
        public double BottomMenuButtonHeight => 56;
        /// <summary>
        /// Puts the image above the text with 4 units between them.
        /// </summary>
        public Button.ButtonContentLayout BottomMenuButtonContentLayout => new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Top, 4);
        public Thickness BottomMenuButtonPadding => new Thickness(0);
        public double OutlinedButtonBorderWidth => 1;
        /// <summary>
        /// The outline grows from 1 to 2 while pressed.
        /// </summary>
        public double OutlinedButtonBorderPressedWidth => 2;
        public TextTransform TextButtonTextTransform => TextTransform.None;
        public bool TextButtonTextUnderlined => false;
        public TextTransform LinkButtonTextTransform => TextTransform.None;
        public bool LinkButtonTextUnderlined => true;
        /// <summary>
        /// The Rpm9 radii are half their heights, 16 for 32 and 24 for 48, so Rpm9 buttons are
        /// fully rounded at both sizes.
        /// </summary>
        public int Rpm9SmallButtonCornerRadius => 16;
        public int Rpm9MediumButtonCornerRadius => 24;
        public string Rpm9ButtonFontFamily => FontService.SansSerifMedium;
        public double Rpm9SmallButtonFontSize => 14;
        public double Rpm9MediumButtonFontSize => 16;
        public double Rpm9SmallButtonHeight => 32;
        public double Rpm9MediumButtonHeight => 48;
        public double Rpm9IconButtonSmallSize => 32;
        public double Rpm9IconButtonMediumSize => 48;
        public Thickness Rpm9SmallButtonPadding => new Thickness(16, 0);
        public Thickness Rpm9MediumButtonPadding => new Thickness(24, 0);
        public double Rpm9ButtonBorderWidth => 1;
        public double Rpm9TextButtonHeightRequest => 40;
        public Thickness Rpm9TextButtonPadding => new Thickness(8, 0);
        public double QuickLinkButtonFontSize => 12;
        public double QuickLinkButtonWidth => 80;
        public double QuickLinkButtonHeight => 80;
        /// <summary>
        /// An 80 by 80 square with corners of 16, so quick links stay rounded squares rather than
        /// circles.
        /// </summary>
        public int QuickLinkButtonCornerRadius => 16;
        public double QuickLinkBadgeFontSize => 10;
        public double QuickLinkBadgeWidth => 20;
        public double QuickLinkBadgeHeight => 20;
        /// <summary>
        /// 10 is half of the 20 by 20 badge, which makes the badge a circle.
        /// </summary>
        public int QuickLinkBadgeCornerRadius => 10;
        public double Rpm9ActionButtonSmallFontSize => 12;
        public double Rpm9ActionButtonSmallSize => 32;
        /// <summary>
        /// 16 is half of Rpm9ActionButtonSmallSize (32), so the action button is a circle.
        /// </summary>
        public int Rpm9ActionButtonCornerRadius => 16;
    }
}
