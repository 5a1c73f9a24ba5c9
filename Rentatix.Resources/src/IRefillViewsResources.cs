/*
 * Declares radio-button colors for the frame border, the unchecked and checked outlines and the
 * checkmark, plus the warning corner radius, icon styles and text style.
 */
using Xamarin.Forms;

namespace Rentatix.Resources
{
    public interface IRefillViewsResources
    {
        Color RadioButtonFrameBorderColor { get; }
        Color RadioButtonOutlineColor { get; }
        Color RadioButtonOutlineCheckedColor { get; }
        Color RadioButtonCheckmarkColor { get; }
        float WarningConerRadius { get; }
        string WarningNoticeIconStyle { get; }
        string WarningExpandIconStyle { get; }
        Style WarningTextStyle { get; }
    }
}
