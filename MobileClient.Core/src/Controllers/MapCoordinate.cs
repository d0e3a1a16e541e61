/*
 * Holds a latitude and longitude pair that outside code can read but not change.
 */
namespace MobileClient.Core.Controllers
{
	public struct MapCoordinate
	{
		public double Latitude { get; private set; }
		public double Longitude { get; private set; }

		/// <summary>
		/// Chaining to this() zeroes the backing fields so the auto-property setters may be called
		/// in the struct constructor.
		/// </summary>
		public MapCoordinate (double latitude, double longitude):this()
		{
			this.Latitude = latitude;
			this.Longitude = longitude;
		}
	}
}
