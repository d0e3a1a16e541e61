using System;
using System.Collections;
using System.Collections.Generic;

namespace MobileClient.Data
{
	/// <summary>
	/// The columns of a DataTable in their order. Names are compared without case, as SQLite
	/// does.
	/// </summary>
	public class DataColumnCollection : IEnumerable<DataColumn>
	{
		private DataTable table;
		private List<DataColumn> columns = new List<DataColumn>();
		private Dictionary<string, int> indexByName = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

		internal DataColumnCollection(DataTable table)
		{
			this.table = table;
		}

		public int Count
		{
			get { return this.columns.Count; }
		}

		public DataColumn this[int index]
		{
			get { return this.columns[index]; }
		}

		/// <summary>
		/// Null when the table has no column of that name.
		/// </summary>
		public DataColumn this[string name]
		{
			get
			{
				int index = this.IndexOf(name);
				return (index >= 0) ? this.columns[index] : null;
			}
		}

		/// <summary>
		/// Appends the column; every row of the table gets an empty value for it. A query may
		/// return two columns of the same name; the name then addresses the first of them.
		/// </summary>
		public void Add(DataColumn column)
		{
			if (column == null)
				throw new ArgumentNullException("column");

			if (!this.indexByName.ContainsKey(column.ColumnName))
				this.indexByName[column.ColumnName] = this.columns.Count;
			this.columns.Add(column);

			if (this.table != null)
				this.table.Rows.AddValue(null);
		}

		public bool Contains(string name)
		{
			return this.IndexOf(name) >= 0;
		}

		internal int IndexOf(string name)
		{
			int index;
			if (name != null && this.indexByName.TryGetValue(name, out index))
				return index;

			return -1;
		}

		internal void Clear()
		{
			this.columns.Clear();
			this.indexByName.Clear();

			if (this.table != null)
				this.table.Rows.ClearValues();
		}

		public IEnumerator<DataColumn> GetEnumerator()
		{
			return this.columns.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
