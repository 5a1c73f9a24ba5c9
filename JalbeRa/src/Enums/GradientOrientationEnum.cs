/*
 * Eight gradient directions, each named by its starting and ending side or corner.
 */
namespace JalbeRa.Enums
{
    public enum GradientOrientationEnum
    {
        BottomLeftToTopRight,
        BottomToTop,
        BottomRightToTopLeft,
        LeftToRight,
        RightToLeft,
        TopLeftToBottomRight,
        TopToBottom,
        TopRightToBottomLeft
    }
}
