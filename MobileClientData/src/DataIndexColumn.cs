using System;

namespace MobileClient.Data
{
	/// <summary>
	/// A column of an index, with an optional collation and sort order.
	/// </summary>
	public class DataIndexColumn
	{
		public DataIndexColumn(DataColumn column)
			: this(column, null)
		{
		}

		public DataIndexColumn(DataColumn column, string collation)
		{
			if (column == null)
				throw new ArgumentNullException("column");

			this.Column = column;
			this.Collation = collation;
		}

		public DataColumn Column { get; private set; }

		/// <summary>
		/// Null for the database's default collation.
		/// </summary>
		public string Collation { get; private set; }

		public SortOrder Order { get; set; }
	}
}
