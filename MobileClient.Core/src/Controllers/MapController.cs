/*
 * Shows one address taken from a row by an AddressField and offers two commands that hand it to
 * the platform's map and directions features. Each command resolves the coordinate through the
 * field on every tap and does nothing when no coordinate comes back. The raw Address string, not
 * the Title, is what gets passed along.
 */
using System.Threading.Tasks;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.UICommands;
using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
    public class MapController : Controller
    {
        private AddressField field;
        private DataRow row;

        public override string CaptionRow1
        {
            get
            {
                // This caption is a fixed string, not read from resources.
                return "Map view";
            }
        }
        public string Address { get; private set; }
        public string Title { get; private set; }
        public string SubTitle { get; private set; }
        public AsyncCoreUICommand OpenExternalCommand { get; private set; }
        public AsyncCoreUICommand OpenDirectionsCommand { get; private set; }

        public MapController(AddressField field, DataRow row, ApplicationManager appManager, Controller parentController, Field parentField) : base(appManager, parentController, parentField)
        {
            if (field == null)
                throw new System.ArgumentNullException("field");

            this.field = field;
            this.row = row;

            // The address must resolve; a null result ends construction with an exception.
            var address = field.GetAddress(row);
            if (address == null)
                throw new System.ArgumentNullException("address");

            this.Address = address;
            // Blank lines collapse and line breaks become commas: "Main St 1\n\nBerlin" first
            // becomes "Main St 1\nBerlin", then "Main St 1, Berlin".
            this.Title = address.Replace("\n\n", "\n").Replace("\n", ", ");
            this.SubTitle = "Tap to show in external Maps application";

            OpenExternalCommand = new AsyncCoreUICommand(this, async delegate (CoreUICommand c)
            {
                var coord = await this.GetCoordinateAsync();
                if (coord != null)
                    AppManager.SystemManager.Map(coord.Value, address);
            });

            OpenDirectionsCommand = new AsyncCoreUICommand(this, async delegate (CoreUICommand c)
            {
                var coord = await this.GetCoordinateAsync();
                if (coord != null)
                    AppManager.SystemManager.Directions(coord.Value, address);
            });
        }

        /// <summary>
        /// Nothing is cached: each call asks the field again for the row's coordinate.
        /// </summary>
        public Task<MapCoordinate?> GetCoordinateAsync()
        {
            return this.field.GetCoordinateAsync(this.row);
        }
    }
}
