/*
 * Converts values between managed types and the forms stored in SQLite. ToNative turns a DateTime
 * into text or an integer, depending on a global compatibility setting, and turns a Boolean into
 * an integer. The IsSupported methods sort a value into integer, real, text or blob, and the
 * matching Get method widens it to Int64, Double, String or Byte[]. Callers test with IsSupported
 * before the matching Get, since each Get throws on any other type.
 */
using System;

using MobileClient.Data;

namespace MobileClient.SQLite.Common
{
	public static class SQLiteConverter
	{
		public static Object ToNative(Object value)
		{
			if (DataCompatibilitySettings.UseStringDates)
			{
				if (value is DateTime)
					value = DataConverter2.ToText(value);
			}
			else
			{
				if (value is DateTime)
					value = DataConverter2.ToInteger(value);
			}

			// Runs after the date branch, so a DateTime already converted there is left alone, and
			// a Boolean becomes an integer under either date setting.
			if (value is Boolean)
				value = DataConverter2.ToInteger(value);

			return value;
		}

		public static Object ToManaged(Object value, DataType type)
		{
			return DataConverter2.ToType(value, type);
		}


		public static Boolean IsSupportedInteger(Object value)
		{
			return value is Byte || value is SByte || value is Int16 || value is UInt16 || value is Int32 || value is UInt32 || value is Int64 || value is UInt64;
		}

		public static Boolean IsSupportedReal(Object value)
		{
			return value is Decimal || value is Single || value is Double;
		}

		public static Boolean IsSupportedText(Object value)
		{
			return value is String;
		}
		
		public static Boolean IsSupportedBlob(Object value)
		{
			return value is Byte[];
		}
		

		public static Int64 GetInteger(Object value)
		{
			if (value is Byte)
				return (Byte)value;

			if (value is SByte)
				return (SByte)value;

			if (value is Int16)
				return (Int16)value;

			if (value is UInt16)
				return (UInt16)value;

			if (value is Int32)
				return (Int32)value;

			if (value is UInt32)
				return (UInt32)value;

			if (value is Int64)
				return (Int64)value;

			// UInt64 is the only integer type here that can exceed Int64. For example,
			// 9223372036854775807 passes through, while 9223372036854775808 throws.
			if (value is UInt64)
			{
				UInt64 number = (UInt64)value;

				if (number > Int64.MaxValue)
					throw new Exception("Unable to cast provided ulong value. Overflow ocurred: " + value.ToString());

				return (Int64)number;
			}
				
			throw new Exception("Unable to cast provided value with unsupported Integer type: " + value.GetType().FullName);
		}

		public static Double GetReal(Object value)
		{
			// Decimal to Double keeps only about 15 to 17 significant digits, so longer decimals
			// are rounded.
			if (value is Decimal)
				return (Double)(Decimal)value;

			if (value is Single)
				return (Single)value;

			if (value is Double)
				return (Double)value;

			throw new Exception("Unable to cast provided value with unsupported Real type: " + value.GetType().FullName);
		}

		public static String GetText(Object value)
		{
			if (value is String)
				return (String)value;

			throw new Exception("Unable to cast provided value with unsupported Text type: " + value.GetType().FullName);
		}

		public static Byte[] GetBlob(Object value)
		{
			if (value is Byte[])
				return (Byte[])value;

			throw new Exception("Unable to cast provided value with unsupported Blob type: " + value.GetType().FullName);
		}
	}
}
