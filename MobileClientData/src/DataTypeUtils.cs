/*
 * Translates between CLR types and DataType in both directions. Several CLR types share one
 * DataType, so a round trip can change the type: a Guid or char comes back as string, a float or
 * decimal as double.
 */
using System;

namespace MobileClient.Data
{
	/// <summary>
	/// Maps CLR types to data types and back. All integral types map to Integer, whose values
	/// are long.
	/// </summary>
	public static class DataTypeUtils
	{
		public static DataType TypeToDataType(Type type)
		{
			if (type == null)
				throw new ArgumentNullException("type");

			// A nullable type is judged by its underlying type, so int? maps to Integer just as
			// int does.
			type = Nullable.GetUnderlyingType(type) ?? type;

			if (type == typeof(string) || type == typeof(char) || type == typeof(Guid))
				return DataType.Text;

			if (type == typeof(long) || type == typeof(int) || type == typeof(short) || type == typeof(byte) ||
				type == typeof(ulong) || type == typeof(uint) || type == typeof(ushort) || type == typeof(sbyte))
				return DataType.Integer;

			if (type == typeof(double) || type == typeof(float) || type == typeof(decimal))
				return DataType.Real;

			if (type == typeof(bool))
				return DataType.Bool;

			if (type == typeof(DateTime))
				return DataType.DateTime;

			if (type == typeof(byte[]))
				return DataType.Blob;

			// Any other type is Unknown, which DataTypeToType turns into object.
			return DataType.Unknown;
		}

		public static Type DataTypeToType(DataType dataType)
		{
			switch (dataType)
			{
				case DataType.Text:
					return typeof(string);
				case DataType.Integer:
				// Long has no CLR type of its own; it shares long with Integer.
				case DataType.Long:
					return typeof(long);
				case DataType.Real:
					return typeof(double);
				case DataType.Bool:
					return typeof(bool);
				case DataType.DateTime:
					return typeof(DateTime);
				case DataType.Blob:
					return typeof(byte[]);
				default:
					return typeof(object);
			}
		}
	}
}
