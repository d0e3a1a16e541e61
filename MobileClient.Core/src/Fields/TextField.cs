/*
 * Plain editable text field that takes all its display and editing behavior from the composite
 * base and adds the IEditField interface.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.Model;

namespace MobileClient.Core.Fields
{
    public class TextField : CompositeField, IEditField
    {
        internal TextField(FieldMapping fieldMapping, ViewController controller)
            : base(fieldMapping, controller)
        {
        }
    }
}
