using System;
using System.Globalization;

namespace MobileClient.Data
{
	/// <summary>
	/// Typed reads and writes of row and reader values by column name, and conversions of single
	/// values. Texts are read and written with the invariant culture; dates as text use
	/// "yyyy-MM-dd HH:mm:ss".
	/// </summary>
	public static class DataConverter
	{
		internal const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

		private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Unspecified);

		#region Conversions

		/// <summary>
		/// Null gives "" (ToTextN keeps null); bool gives "1" or "0", a date "yyyy-MM-dd HH:mm:ss",
		/// a blob Base64, numbers their invariant text.
		/// </summary>
		public static string ToText(this object value)
		{
			if (value == null || value is DBNull)
				return string.Empty;

			if (value is string)
				return (string)value;

			if (value is DateTime)
				return ((DateTime)value).ToString(DateTimeFormat, CultureInfo.InvariantCulture);

			if (value is bool)
				return ((bool)value) ? "1" : "0";

			if (value is byte[])
				return Convert.ToBase64String((byte[])value);

			var formattable = value as IFormattable;
			if (formattable != null)
				return formattable.ToString(null, CultureInfo.InvariantCulture);

			return value.ToString();
		}

		/// <summary>
		/// Like ToText, but null stays null.
		/// </summary>
		public static string ToTextN(this object value)
		{
			if (value == null || value is DBNull)
				return null;

			return ToText(value);
		}

		/// <summary>
		/// Null or "" gives 0; bool gives 1 or 0; a real is rounded; a date gives seconds since
		/// 1970-01-01. Text that is no number throws FormatException.
		/// </summary>
		public static long ToInteger(this object value)
		{
			if (value == null || value is DBNull)
				return 0;

			if (value is bool)
				return ((bool)value) ? 1 : 0;

			if (value is DateTime)
				return (long)Math.Floor((((DateTime)value) - UnixEpoch).TotalSeconds);

			var text = value as string;
			if (text != null)
			{
				text = text.Trim();
				if (text.Length == 0)
					return 0;

				long number;
				if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
					return number;

				double real;
				if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out real))
					return Convert.ToInt64(real);

				throw new FormatException(string.Format("\"{0}\" is not an integer.", text));
			}

			return Convert.ToInt64(value, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Null, "" and text that is no number give null; bool gives 1 or 0.
		/// </summary>
		public static double? ToReal(this object value)
		{
			if (value == null || value is DBNull)
				return null;

			if (value is bool)
				return ((bool)value) ? 1 : 0;

			var text = value as string;
			if (text != null)
			{
				double real;
				if (double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out real))
					return real;

				return null;
			}

			if (value is DateTime)
				return ToInteger(value);

			return Convert.ToDouble(value, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Null and "" give false; numbers are true when not 0; text accepts true/yes/1 and
		/// false/no/0 in any case. Other text gives null.
		/// </summary>
		public static bool? ToBool(this object value)
		{
			if (value == null || value is DBNull)
				return false;

			if (value is bool)
				return (bool)value;

			var text = value as string;
			if (text != null)
			{
				text = text.Trim();
				if (text.Length == 0 || string.Equals(text, "false", StringComparison.OrdinalIgnoreCase) || string.Equals(text, "no", StringComparison.OrdinalIgnoreCase))
					return false;

				if (string.Equals(text, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(text, "yes", StringComparison.OrdinalIgnoreCase))
					return true;

				double real;
				if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out real))
					return real != 0;

				return null;
			}

			if (value is DateTime || value is byte[])
				return null;

			return Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0;
		}

		/// <summary>
		/// Whether the text means true; any other text gives false, null gives null.
		/// </summary>
		public static bool? isBool(string value)
		{
			if (value == null)
				return null;

			return ToBool(value) ?? false;
		}

		/// <summary>
		/// Text is parsed with the invariant culture, an integer counts seconds since 1970-01-01;
		/// null and anything unreadable give null.
		/// </summary>
		public static DateTime? ToDateTime(this object value)
		{
			if (value == null || value is DBNull)
				return null;

			if (value is DateTime)
				return (DateTime)value;

			var text = value as string;
			if (text != null)
			{
				DateTime result;
				if (DateTime.TryParse(text.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
					return result;

				return null;
			}

			if (value is long || value is int || value is short || value is byte || value is uint || value is ushort || value is sbyte)
				return UnixEpoch.AddSeconds(Convert.ToInt64(value, CultureInfo.InvariantCulture));

			return null;
		}

		#endregion

		#region Row values

		public static string GetText(this DataRow row, string column)
		{
			return ToTextN(GetValue(row, column));
		}

		public static long? GetInteger(this DataRow row, string column)
		{
			var value = GetValue(row, column);
			return (value != null) ? ToInteger(value) : (long?)null;
		}

		public static double? GetReal(this DataRow row, string column)
		{
			return ToReal(GetValue(row, column));
		}

		/// <summary>
		/// 0 when the value is null or no number.
		/// </summary>
		public static double GetRealDefault(this DataRow row, string column)
		{
			return GetReal(row, column) ?? 0;
		}

		public static bool? GetBool(this DataRow row, string column)
		{
			var value = GetValue(row, column);
			return (value != null) ? ToBool(value) : null;
		}

		public static DateTime? GetDateTime(this DataRow row, string column)
		{
			return ToDateTime(GetValue(row, column));
		}

		/// <summary>
		/// Null unless the value is a blob.
		/// </summary>
		public static byte[] GetBlob(this DataRow row, string column)
		{
			return GetValue(row, column) as byte[];
		}

		public static void SetText(this DataRow row, string column, string value)
		{
			SetValue(row, column, value);
		}

		public static void SetInteger(this DataRow row, string column, long? value)
		{
			SetValue(row, column, value);
		}

		public static void SetReal(this DataRow row, string column, double? value)
		{
			SetValue(row, column, value);
		}

		public static void SetDateTime(this DataRow row, string column, DateTime? value)
		{
			SetValue(row, column, value);
		}

		public static void SetBlob(this DataRow row, string column, byte[] value)
		{
			SetValue(row, column, value);
		}

		#endregion

		#region Reader values

		public static string GetText(this IDataReader reader, string field)
		{
			return ToTextN(GetValue(reader, field));
		}

		public static long? GetInteger(this IDataReader reader, string field)
		{
			var value = GetValue(reader, field);
			return (value != null) ? ToInteger(value) : (long?)null;
		}

		/// <summary>
		/// 0 when the value is null.
		/// </summary>
		public static long GetIntegerDefault(this IDataReader reader, string field)
		{
			return GetIntegerDefault(reader, field, 0);
		}

		public static long GetIntegerDefault(this IDataReader reader, string field, long defaultValue)
		{
			return GetInteger(reader, field) ?? defaultValue;
		}

		public static bool? GetBool(this IDataReader reader, string field)
		{
			var value = GetValue(reader, field);
			return (value != null) ? ToBool(value) : null;
		}

		/// <summary>
		/// False when the value is null or not a truth value.
		/// </summary>
		public static bool GetBoolDefault(this IDataReader reader, string field)
		{
			return GetBool(reader, field) ?? false;
		}

		public static DateTime? GetDateTime(this IDataReader reader, string field)
		{
			return ToDateTime(GetValue(reader, field));
		}

		/// <summary>
		/// default(DateTime) when the value is null or no date.
		/// </summary>
		public static DateTime GetDateTimeDefault(this IDataReader reader, string field)
		{
			return GetDateTime(reader, field) ?? default(DateTime);
		}

		#endregion

		#region Private methods

		private static object GetValue(DataRow row, string column)
		{
			if (row == null)
				throw new ArgumentNullException("row");

			var value = row[column];
			return (value is DBNull) ? null : value;
		}

		private static void SetValue(DataRow row, string column, object value)
		{
			if (row == null)
				throw new ArgumentNullException("row");

			row[column] = value;
		}

		/// <summary>
		/// Throws when the reader has no such field.
		/// </summary>
		private static object GetValue(IDataReader reader, string field)
		{
			if (reader == null)
				throw new ArgumentNullException("reader");

			var value = reader[reader.GetFieldIndex(field)];
			return (value is DBNull) ? null : value;
		}

		#endregion
	}
}
