/*
 * A mapped field whose display text is always its own caption, whatever row or index is passed,
 * and which adds no editing or action.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
    public class GroupField : MappedField
    {
        internal GroupField(FieldMapping fieldMapping, ViewController controller) : base(fieldMapping, controller)
        {
        }

        public override string GetDisplayText(DataRow row, int index)
        {
            return GetCaption();
        }
    }
}
