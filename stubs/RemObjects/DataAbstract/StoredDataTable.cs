// Stand-in for the in-memory contents of a Data Abstract data stream: the rows of a streamed
// table (the deltas are kept as Delta).
using System.Collections.Generic;
using RemObjects.DataAbstract.Schema;

namespace RemObjects.DataAbstract.Store
{
	/// <summary>
	/// A table of a data stream: its schema and its rows, each row one value per schema field.
	/// </summary>
	public class StoredDataTable
	{
		private readonly List<object[]> rows = new List<object[]>();

		public StoredDataTable(SchemaDataTable schema)
		{
			this.Schema = schema;
		}

		public SchemaDataTable Schema { get; private set; }

		public List<object[]> Rows
		{
			get { return this.rows; }
		}
	}
}
