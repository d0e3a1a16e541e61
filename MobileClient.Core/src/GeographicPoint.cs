/*
 * Mutable holder for a latitude and longitude pair, stored as doubles without range checks.
 */
namespace MobileClient.Core
{
    public class GeographicPoint
    {
        public GeographicPoint(double latitude, double longitude)
        {
            this.Latitude = latitude;
            this.Longitude = longitude;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
