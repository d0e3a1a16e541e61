/*
 * Exposes a Field to scripts. name is filled only for mapped fields, and isHidden reads and writes
 * the field's visibility flag directly.
 */
using System;
using Jint.Native;
using MobileClient.Core.Fields;

namespace MobileClient.Core.Scripting
{
    public class JsFieldWrapper : JsWrapper
    {
        internal Field Field { get; private set; }

        public JsFieldWrapper(Jint.Engine engine, Field field) : base(engine)
        {
            if (field == null)
            {
                throw new ArgumentNullException("field");
            }
            Field = field;
        }

        public override string ToString()
        {
            return Field.ToString();
        }

        public string name
        {
            get
            {
                // Fields that are not a MappedField have no field name here, so scripts get null
                // for them.
                if (Field is Fields.MappedField)
                {
                    return ((Fields.MappedField)Field).FieldName;
                }
                return null;
            }
        }

        public bool isHidden
        {
            get
            {
                return Field.IsHidden;
            }
            set
            {
                Field.IsHidden = value;
            }
        }
    }
}
