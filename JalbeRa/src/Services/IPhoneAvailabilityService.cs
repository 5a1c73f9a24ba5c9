using System.Threading.Tasks;

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a phone availability service.
    /// </summary>
    public interface IPhoneAvailabilityService
    {
        /// <summary>
        /// Determines whether is device is supported to make calls.
        /// </summary>
        /// <returns>A flag indicates whether is device supported to make calls.</returns>
        Task<bool> IsDeviceSupportedAsync();
    }
}
