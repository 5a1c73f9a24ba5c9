/*
 * Theme choices, with System as the zero default.
 */
namespace JalbeRa.Definitions.Enums
{
    public enum ThemeEnum
    {
        System,
        Light,
        Dark
    }
}
