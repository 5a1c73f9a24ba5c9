using JalbeRa.Definitions.Enums;
using JalbeRa.Definitions.Services;

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines an orientation service.
    /// </summary>
    public interface IOrientationService
    {
        /// <summary>
        /// Occurs when [on orientation changed].
        /// </summary>
        event Handler<DeviceRotation> OnOrientationChanged;

        /// <summary>
        /// Sets the content rotation.
        /// </summary>
        /// <param name="rotation">The rotation.</param>
        void SetContentRotation(DeviceRotation rotation);
    }
}
