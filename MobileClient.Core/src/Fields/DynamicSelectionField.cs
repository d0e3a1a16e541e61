/*
 * Shows display text supplied by the controller's event handler for this mapping, ignoring the row
 * and index, so every row gets the same text.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Model;

namespace MobileClient.Core.Fields
{
    public class DynamicSelectionField : MappedField
    {
        internal DynamicSelectionField(FieldMapping fieldMapping, ViewController controller)
            : base(fieldMapping, controller)
        {
        }

        public override string GetDisplayText(MobileClient.Data.DataRow row, int index)
        {
            return Controller.EventHandler.GetDisplayText(FieldMapping);
        }
    }
}
