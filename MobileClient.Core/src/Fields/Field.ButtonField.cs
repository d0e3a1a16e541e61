/*
 * A mapped field whose display text is always its caption, with a virtual action hook that does
 * nothing by default.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
    public class ButtonField : MappedField, IActionField
    {
        internal ButtonField(FieldMapping field, ViewController controller) : base(field, controller)
        {
        }

        public override string GetDisplayText(DataRow row, int index)
        {
            return GetCaption();
        }

        /// <summary>
        /// Empty here; a subclass can override it to respond when the button is activated for a
        /// row.
        /// </summary>
        public virtual void Action(DataRow row)
        {
        }
    }
}
