/*
 * Text gradient direction, either horizontal or vertical.
 */
namespace JalbeRa.Enums
{
    public enum TextGradientOrientationEnum
    {
        Horizontal,
        Vertical
    }
}
