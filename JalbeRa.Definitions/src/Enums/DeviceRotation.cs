/*
 * Device rotation in quarter turns, with Unknown as the zero default.
 */
namespace JalbeRa.Definitions.Enums
{
    public enum DeviceRotation
    {
        Unknown,
        Rotation0,
        Rotation90,
        Rotation180,
        Rotation270
    }
}
