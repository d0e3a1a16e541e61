/*
 * Field wrapper for IDField. It keeps a typed reference so that idSeparator and multiline can read
 * and write the field's properties without casting.
 */
using Jint.Native;
using MobileClient.Core.Fields;

namespace MobileClient.Core.Scripting
{
	public class JsIdFieldWrapper : JsFieldWrapper
	{
		IDField idField;

		public JsIdFieldWrapper (Jint.Engine engine, IDField field) : base(engine, field)
		{
			idField = field;
		}

		public string idSeparator
		{
			get {
				return idField.IdSeparator;
			}
			set {
				idField.IdSeparator = value;
			}
		}

		public bool multiline
		{
			get {
				return idField.Multiline;
			}
			set {
				idField.Multiline = value;
			}
		}

	}

}
