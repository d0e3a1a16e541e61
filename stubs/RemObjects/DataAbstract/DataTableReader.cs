// Stand-in for the data reader of Data Abstract (RemObjects.DataAbstract.IDataReader and the
// reader a data streamer hands out): reads the rows of a streamed table from memory, so it stays
// usable after the streamer is disposed.
using System;
using RemObjects.DataAbstract.Schema;
using RemObjects.DataAbstract.Store;

namespace RemObjects.DataAbstract
{
	public interface IDataReader : IDisposable
	{
		int FieldCount { get; }

		bool Read();

		object GetValue(int index);

		string GetName(int index);

		Type GetFieldType(int index);

		/// <summary>
		/// The index of the field, or -1 when the table has no such field.
		/// </summary>
		int GetOrdinal(string name);
	}
}

namespace RemObjects.DataAbstract.Data
{
	/// <summary>
	/// Forward-only reader over a stored table; before the first Read there is no current row.
	/// </summary>
	public class DataTableReader : IDataReader
	{
		private readonly StoredDataTable table;
		private int position = -1;

		public DataTableReader(StoredDataTable table)
		{
			if (table == null)
			{
				throw new ArgumentNullException("table");
			}

			this.table = table;
		}

		public int FieldCount
		{
			get { return this.table.Schema.Fields.Count; }
		}

		public bool Read()
		{
			if (this.position < this.table.Rows.Count)
			{
				this.position++;
			}

			return this.position < this.table.Rows.Count;
		}

		public object GetValue(int index)
		{
			if (this.position < 0 || this.position >= this.table.Rows.Count)
			{
				throw new InvalidOperationException("The reader is not on a row.");
			}

			return this.table.Rows[this.position][index];
		}

		public string GetName(int index)
		{
			return this.table.Schema.Fields[index].Name;
		}

		public Type GetFieldType(int index)
		{
			return FieldUtils.DataTypeToType(this.table.Schema.Fields[index].DataType);
		}

		public int GetOrdinal(string name)
		{
			for (int i = 0; i < this.table.Schema.Fields.Count; i++)
			{
				if (string.Equals(this.table.Schema.Fields[i].Name, name, StringComparison.OrdinalIgnoreCase))
				{
					return i;
				}
			}

			return -1;
		}

		public void Dispose()
		{
		}
	}
}
