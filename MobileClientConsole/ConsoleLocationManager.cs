using System.Threading.Tasks;
using MobileClient.Core;

namespace MobileClientConsole
{
	/// <summary>
	/// This machine has no position sensor: there is never a fix, so the locations are null
	/// unless the app stores one.
	/// </summary>
	public class ConsoleLocationManager : ILocationManager
	{
		public GeographicPoint CurrentLocation { get; set; }

		public Task<GeographicPoint> GetCurrentLocationAsync()
		{
			return Task.FromResult<GeographicPoint>(null);
		}

		public Task<GeographicPoint> LastKnownLocationAsync()
		{
			return Task.FromResult<GeographicPoint>(null);
		}
	}
}
