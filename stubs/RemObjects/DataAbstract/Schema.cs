// Stand-in for the schema types of Data Abstract (RemObjects.DataAbstract.Schema: DataType,
// SchemaField, SchemaDataTable, FieldUtils): the column layout of a streamed table or delta.
using System;
using System.Collections.ObjectModel;

namespace RemObjects.DataAbstract.Schema
{
	/// <summary>
	/// Field types of a streamed table.
	/// </summary>
	public enum DataType
	{
		Unknown = 0,
		String = 1,
		WideString = 2,
		Memo = 3,
		DateTime = 4,
		Float = 5,
		Decimal = 6,
		SmallInt = 7,
		Integer = 8,
		LargeInt = 9,
		Boolean = 10,
		Blob = 11,
		Guid = 12
	}

	public class SchemaField
	{
		public SchemaField(string name, object owner)
		{
			this.Name = name;
			this.Owner = owner;
			this.DataType = DataType.Unknown;
		}

		public string Name { get; set; }

		/// <summary>
		/// The object the field belongs to (may be null).
		/// </summary>
		public object Owner { get; private set; }

		public DataType DataType { get; set; }

		public bool InPrimaryKey { get; set; }
	}

	/// <summary>
	/// The fields of a table, in column order.
	/// </summary>
	public class SchemaFieldCollection : Collection<SchemaField>
	{
	}

	public class SchemaDataTable
	{
		private readonly SchemaFieldCollection fields = new SchemaFieldCollection();

		public SchemaDataTable(string name, object owner)
		{
			this.Name = name;
			this.Owner = owner;
		}

		public string Name { get; set; }

		public object Owner { get; private set; }

		public SchemaFieldCollection Fields
		{
			get { return this.fields; }
		}
	}

	/// <summary>
	/// Maps field types to .NET types and back.
	/// </summary>
	public static class FieldUtils
	{
		public static Type DataTypeToType(DataType dataType)
		{
			switch (dataType)
			{
				case DataType.String:
				case DataType.WideString:
				case DataType.Memo:
					return typeof(string);
				case DataType.DateTime:
					return typeof(DateTime);
				case DataType.Float:
					return typeof(double);
				case DataType.Decimal:
					return typeof(decimal);
				case DataType.SmallInt:
					return typeof(short);
				case DataType.Integer:
					return typeof(int);
				case DataType.LargeInt:
					return typeof(long);
				case DataType.Boolean:
					return typeof(bool);
				case DataType.Blob:
					return typeof(byte[]);
				case DataType.Guid:
					return typeof(Guid);
			}

			return typeof(object);
		}

		/// <summary>
		/// The field type of a .NET type; strings become WideString when wideStrings is set,
		/// String otherwise; types without a field type give Unknown.
		/// </summary>
		public static DataType TypeToDataType(Type type, bool wideStrings)
		{
			if (type == null)
			{
				return DataType.Unknown;
			}

			type = Nullable.GetUnderlyingType(type) ?? type;

			if (type == typeof(string) || type == typeof(char))
			{
				return wideStrings ? DataType.WideString : DataType.String;
			}

			if (type == typeof(DateTime))
			{
				return DataType.DateTime;
			}

			if (type == typeof(double) || type == typeof(float))
			{
				return DataType.Float;
			}

			if (type == typeof(decimal))
			{
				return DataType.Decimal;
			}

			if (type == typeof(short) || type == typeof(byte) || type == typeof(sbyte))
			{
				return DataType.SmallInt;
			}

			if (type == typeof(int) || type == typeof(ushort))
			{
				return DataType.Integer;
			}

			if (type == typeof(long) || type == typeof(uint) || type == typeof(ulong))
			{
				return DataType.LargeInt;
			}

			if (type == typeof(bool))
			{
				return DataType.Boolean;
			}

			if (type == typeof(byte[]))
			{
				return DataType.Blob;
			}

			if (type == typeof(Guid))
			{
				return DataType.Guid;
			}

			return DataType.Unknown;
		}
	}
}
