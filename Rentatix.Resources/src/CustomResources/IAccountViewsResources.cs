/*
 * Declares read-only styling values for account screens, such as colors, paddings, corner radii
 * and header shadow, along with switches that pick how some controls are laid out.
 */
using Xamarin.Forms;

namespace Rentatix.Resources.CustomResources
{
    public interface IAccountViewsResources
    {
        Color SeparatorColor { get; }

        Color IconColor { get; }
        Thickness DeletePopupPadding { get; }
        CornerRadius DeletePopupCornerRadius { get; }
        int AccountViewCornerRadius { get; }
        Color TaxSlipsHeaderColor { get; }
        bool TaxSlipsHeaderHasShadow { get; }
        Color SecondaryBackgroundColor { get; }
        /// <summary>
        /// AddAddressIsButton and AddAddressIsComplex are separate flags, and nothing here stops
        /// both from being true.
        /// </summary>
        bool AddAddressIsButton { get; }
        bool AddAddressIsComplex { get; }
        LayoutOptions AddAddressVerticalOptions { get; }
        float BlockCornerRadius { get; }
        bool AccessManagementNoticeIsTextOnly { get; }
        bool AccessManagementNoticeIsIconBlock { get; }
        Color AccountViewHeaderColor { get; }
        Color AccountViewHeaderTextColor { get; }
        bool AccountViewHasBackButton { get; }
    }
}
