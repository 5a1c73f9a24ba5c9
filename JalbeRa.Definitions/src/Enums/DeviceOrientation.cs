/*
 * Coarse device orientation, with Unknown as the zero default.
 */
namespace JalbeRa.Definitions.Enums
{
    public enum DeviceOrientation
    {
        Unknown,
        Portrait,
        Landscape
    }
}
