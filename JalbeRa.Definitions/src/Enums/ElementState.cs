/*
 * Element states start at 1, so the zero default has no name.
 */
namespace JalbeRa.Definitions.Enums
{
    public enum ElementState
    {
        Normal = 1,
        Error  = 2,
        Warning = 3
    }
}
