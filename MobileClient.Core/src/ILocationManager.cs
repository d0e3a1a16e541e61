using System.Threading.Tasks;

namespace MobileClient.Core
{
    public interface ILocationManager
    {
        /// <summary>
        /// Last location stored by the app.
        /// </summary>
        GeographicPoint CurrentLocation { get; set; }

        /// <summary>
        /// Retrieves the current device's location.
        /// </summary>
        Task<GeographicPoint> GetCurrentLocationAsync();

        /// <summary>
        /// Retrieves the last known location of the device if available.
        /// </summary>
        Task<GeographicPoint> LastKnownLocationAsync();
    }
}
