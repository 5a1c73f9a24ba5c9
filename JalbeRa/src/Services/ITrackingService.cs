using JalbeRa.Definitions.Models;
using System.Threading.Tasks;

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines an analytics tracking service.
    /// </summary>
    public interface ITrackingService
    {
        void Track(ITrackingModel data);

        Task TrackAsync(ITrackingModel data);
    }
}
