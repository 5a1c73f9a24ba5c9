/*
 * Horizontal positions; Left starts at 1, which makes Right 2 and Center 3.
 */
namespace JalbeRa.Enums
{
    public enum Position
    {
        Left = 1,
        Right,
        Center
    }
}
