using System;
using System.Collections.Generic;

namespace MobileClient.Data
{
	/// <summary>
	/// A named index over columns of a table.
	/// </summary>
	public class DataIndex
	{
		public DataIndex(string indexName, DataTable table)
		{
			if (indexName == null)
				throw new ArgumentNullException("indexName");

			if (table == null)
				throw new ArgumentNullException("table");

			this.IndexName = indexName;
			this.Table = table;
			this.Columns = new List<DataIndexColumn>();
		}

		public string IndexName { get; private set; }

		public DataTable Table { get; private set; }

		/// <summary>
		/// The indexed columns in key order.
		/// </summary>
		public IList<DataIndexColumn> Columns { get; private set; }
	}
}
