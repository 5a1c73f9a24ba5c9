using System.Threading.Tasks;

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a location service of Xamarin.Essentials.
    /// </summary>
    public interface IXamarijalbeRaLocationService
    {
        /// <summary>
        /// Whether the device can give a location now (location turned on).
        /// </summary>
        Task<bool> GetIsLocationAvailableAsync();
    }
}
