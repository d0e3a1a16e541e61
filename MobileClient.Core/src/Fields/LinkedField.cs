/*
 * Abstract base that adds nothing to a mapped field beyond its constructor; subclasses supply all
 * behavior.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Model;

namespace MobileClient.Core.Fields
{
    public abstract class LinkedField : MappedField
    {
        internal LinkedField(FieldMapping fieldMapping, ViewController controller)
            : base(fieldMapping, controller)
        {
        }
    }
}
