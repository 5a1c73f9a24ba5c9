/*
 * Page transition types; None is -1, so Default is zero, the value of an unset field.
 */
namespace JalbeRa.Enums
{
    public enum TransitionTypeEnum
    {
        None = -1,
        Default,
        Fade,
        Flip,
        Scale,
        SlideFromLeft,
        SlideFromRight,
        SlideFromTop,
        SlideFromBottom
    }
}
