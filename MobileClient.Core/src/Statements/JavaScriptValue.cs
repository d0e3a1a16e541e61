/*
 * Wraps a Jint value. JavaScript null gives a C# null, and any other value is read with Jint's
 * AsString or AsBoolean conversions.
 */
using Jint.Native;

namespace MobileClient.Core.Statements
{
	public class JavaScriptValue : StatementValue
	{
		private JsValue value;

		public JavaScriptValue (JsValue value)
		{
			this.value = value;
		}

		public override string AsString ()
		{
			if (value.IsNull ()) {
				return null;
			}
			return value.AsString ();
		}

		public override bool? AsBool ()
		{
			if (value.IsNull ()) {
				return null;
			}
			return value.AsBoolean ();
		}
	}
}
