/*
 * A button whose action runs the event configured under the mapping's EVENT definition for the
 * tapped row.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
    public class StatementField : ButtonField, IActionField
    {
        internal StatementField(FieldMapping field, ViewController controller)
            : base(field, controller)
        {
        }

        public void Action(DataRow row)
        {
            var @event = FieldMapping.GetDefinitions()["EVENT"];
            // A null lookup result means no event is configured, so the tap does nothing.
            if (@event != null)
            {
                Controller.EventHandler.DoEvent(FieldMapping, @event, row, true);
            }
        }
    }
}
