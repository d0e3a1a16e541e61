/*
 * Holds a column's name, type and primary-key flag. The shorter constructors default to
 * DataType.Unknown and no key, and only the key flag can be changed later.
 */
using System;

namespace MobileClient.Data
{
	/// <summary>
	/// A named, typed column of a DataTable.
	/// </summary>
	public class DataColumn
	{
		public DataColumn(string name)
			: this(name, DataType.Unknown, false)
		{
		}

		public DataColumn(string name, DataType type)
			: this(name, type, false)
		{
		}

		public DataColumn(string name, DataType type, bool isPrimaryKey)
		{
			// A null name is refused; DataColumnCollection uses names as dictionary keys.
			if (name == null)
				throw new ArgumentNullException("name");

			this.ColumnName = name;
			this.DataType = type;
			this.IsPrimaryKey = isPrimaryKey;
		}

		public string ColumnName { get; private set; }

		public DataType DataType { get; private set; }

		public bool IsPrimaryKey { get; set; }
	}
}
