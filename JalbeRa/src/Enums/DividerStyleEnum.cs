/*
 * Divider styles: a solid line, or None for no divider.
 */
namespace JalbeRa.Enums
{
    public enum DividerStyleEnum
    {
        SolidLine,
        None
    }
}
