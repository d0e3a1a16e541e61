using System;
using System.Globalization;

namespace MobileClient.Data
{
	/// <summary>
	/// Conversions between the values of the model and their stored form: null stays null,
	/// dates are stored as "yyyy-MM-dd HH:mm:ss" or as seconds since 1970-01-01, truth values as
	/// 1 or 0.
	/// </summary>
	public static class DataConverter2
	{
		/// <summary>
		/// The value as invariant text; null stays null.
		/// </summary>
		public static string ToText(object value)
		{
			return DataConverter.ToTextN(value);
		}

		/// <summary>
		/// The value as a long (a date as seconds since 1970-01-01, a truth value as 1 or 0); null
		/// stays null.
		/// </summary>
		public static object ToInteger(object value)
		{
			if (value == null || value is DBNull)
				return null;

			return DataConverter.ToInteger(value);
		}

		/// <summary>
		/// Converts a stored value to the CLR type of the data type: Integer and Long to long,
		/// Real to double, Text to string, Bool to bool, DateTime to DateTime, Blob to byte[].
		/// Unknown keeps the value; null stays null. A value that does not convert throws.
		/// </summary>
		public static object ToType(object value, DataType type)
		{
			if (value == null || value is DBNull)
				return null;

			switch (type)
			{
				case DataType.Integer:
				case DataType.Long:
					return DataConverter.ToInteger(value);

				case DataType.Real:
					return Check(DataConverter.ToReal(value), value, type);

				case DataType.Text:
					return DataConverter.ToText(value);

				case DataType.Bool:
					return Check(DataConverter.ToBool(value), value, type);

				case DataType.DateTime:
					return Check(DataConverter.ToDateTime(value), value, type);

				case DataType.Blob:
					if (value is byte[])
						return value;
					if (value is string)
						return System.Text.Encoding.UTF8.GetBytes((string)value);
					return Check(null, value, type);

				default:
					return value;
			}
		}

		private static object Check(object result, object value, DataType type)
		{
			if (result == null)
				throw new FormatException(string.Format(CultureInfo.InvariantCulture, "Unable to convert \"{0}\" to {1}.", value, type));

			return result;
		}
	}
}
