/*
 * Maps a DeviceRotation value to its angle in degrees: 0, 90, 180 or 270.
 */
namespace JalbeRa.Definitions.Enums
{
    public static class DeviceRotationEnumExtensions
    {
        public static int GetDegrees(this DeviceRotation deviceRotation)
        {
            switch (deviceRotation)
            {
                case DeviceRotation.Rotation90:
                    return 90;
                case DeviceRotation.Rotation180:
                    return 180;
                case DeviceRotation.Rotation270:
                    return 270;
                // Rotation0, Unknown and any undefined value cast to this enum all yield 0
                // degrees.
                default:
                    return 0;
            }
        }
    }
}
