/*
 * Wraps a raw database value. Null stays null for both AsString and AsBool, and any other value is
 * converted through DataConverter.
 */
using MobileClient.Data;

namespace MobileClient.Core.Statements
{
	public class DatabaseValue : StatementValue
	{
		private object value;

		public DatabaseValue (object value)
		{
			this.value = value;
		}

		public override string AsString ()
		{
			if (value == null) {
				return null;
			}
			return DataConverter.ToText(value);
		}

		public override bool? AsBool ()
		{
			if (value == null) {
				return null;
			}
			return DataConverter.ToBool (value);
		}
	}
}
