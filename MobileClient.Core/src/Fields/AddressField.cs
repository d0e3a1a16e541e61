/*
 * Resolves an address field to a map position and opens it on a map. The address is the field's
 * first display text. GetCoordinateAsync prefers latitude and longitude columns named in the
 * definitions, and otherwise queries the geocoding service over HTTP. Action hands the address
 * either to the in-app MapController or to the system map, depending on
 * CompatibilitySettings.UseInternalMap.
 */
namespace MobileClient.Core.Fields {
    using MobileClient.Data;
    using MobileClient.Core.Controllers;
    using MobileClient.Core.Controllers.Abstract;
    using MobileClient.Core.Model;
    using System;
    using System.Net.Http;
    using System.Threading.Tasks;
    using System.Globalization;
    using Newtonsoft.Json.Linq;

    public class AddressField: CompositeField, IActionField, IEditField
    {
        /// <summary>
        /// Column names from the latfield and longfield definitions; unless both are set,
        /// coordinates come from geocoding.
        /// </summary>
        private string latField;
        private string longField;

        internal AddressField(FieldMapping fieldMapping, ViewController controller) : base(fieldMapping, controller)
        {
            latField = Definitions["latfield"];
            longField = Definitions["longfield"];
        }
        
        /// <summary>
        /// Returns the display text of part 0, or null when it is empty or only whitespace, so
        /// callers need to test only for null.
        /// </summary>
        public virtual string GetAddress(DataRow row)
        {
            var address = GetDisplayText(row, 0);
          
            if (string.IsNullOrWhiteSpace(address))
                return null;
                 
              return address;
        }

        public async Task<MapCoordinate?> GetCoordinateAsync(DataRow row)
        {
            // Stored coordinates are used only when both column names are configured and both row
            // values are non-null; a row with just a latitude still goes to the service.
            if (latField != null && longField != null && row != null)
            {

                double? lat = row.GetReal(latField);
                double? lon = row.GetReal(longField);
                if (lat != null && lon != null)
                {
                    return new MapCoordinate((double)lat, (double)lon);
                }
            }

            string rawAddress = GetAddress(row);
            if (rawAddress == null)
                return null;

            // The address is URL-escaped, so spaces and commas in for example "Main St 1,
            // Springfield" reach the service as one q parameter.
            string fullURL = $"{Constants.GeocodingUrl}?q={Uri.EscapeDataString(rawAddress)}&format=json";

            using (var client = new HttpClient())
            {
                using (var result = await client.GetAsync(fullURL))
                {
                    string responseData = await result.Content.ReadAsStringAsync();
                    // The service returns a JSON array. Removing the outer brackets leaves the
                    // first object; an empty array "[]" becomes empty, which returns null. When
                    // there are several results, the remaining text is read back as a list and
                    // only the first object is used.
                    responseData = responseData.Substring(1);
                    responseData = responseData.Substring(0, responseData.Length - 1);
                    if (string.IsNullOrWhiteSpace(responseData))
                        return null;

                    JObject joResponse = JArray.Parse("[" + responseData + "]")[0] as JObject;
                    if (joResponse == null)
                        return null;

                    // Coordinates are parsed with the English culture, so a text value such as
                    // "48.8566" reads as 48.8566 even when the device culture uses a comma as
                    // decimal separator.
                    CultureInfo culture = new CultureInfo("en");
                    JValue latitude = joResponse.GetValue("lat") as JValue;
                    JValue longitude = joResponse.GetValue("lon") as JValue;

                    return new MapCoordinate(Convert.ToDouble(latitude.Value, culture), Convert.ToDouble(longitude.Value, culture));
                }
            }
        }

        public void Action(DataRow row)
        {
            var address = GetAddress(row);

            // An address that is null, empty or only whitespace makes the action do nothing.
            if (address != null)
            {
                if (CompatibilitySettings.UseInternalMap)
                {
                    Controller.ActionHandler.ShowController(new MapController(this, row, Controller.AppManager, Controller, this));
                }
                else
                {
                    ApplicationManager.Current.SystemManager.Map(address);
                }
            }
        }
    }
}
