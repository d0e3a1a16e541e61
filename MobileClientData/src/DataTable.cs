using System;
using MobileClient.Data.Observable;

namespace MobileClient.Data
{
	/// <summary>
	/// In-memory table: columns, and rows that track their changes so that only added, modified
	/// and deleted rows need to be written back.
	/// </summary>
	public class DataTable
	{
		#region Constructors

		public DataTable()
			: this((string)null)
		{
		}

		public DataTable(string tableName)
		{
			this.TableName = tableName;
			this.Columns = new DataColumnCollection(this);
			this.RowsInternal = new ObservableDataRowCollection(this);
		}

		/// <summary>
		/// Takes the columns from the reader and reads all its remaining records as unchanged
		/// rows.
		/// </summary>
		public DataTable(IDataReader reader)
			: this(null, reader)
		{
		}

		public DataTable(string tableName, IDataReader reader)
			: this(tableName)
		{
			if (reader == null)
				throw new ArgumentNullException("reader");

			this.Load(reader, true, DataRowState.Unchanged);
		}

		#endregion

		#region Properties

		public string TableName { get; set; }

		public DataColumnCollection Columns { get; private set; }

		public IDataRowCollection Rows
		{
			get { return this.RowsInternal; }
		}

		/// <summary>
		/// The row collection behind Rows; derived tables install their own (loading in the
		/// background or page by page).
		/// </summary>
		protected IDataRowCollection RowsInternal { get; set; }

		/// <summary>
		/// Groups of the rows, when the table was loaded with a group generator; otherwise null.
		/// </summary>
		public ObservableDataGroupCollection Groups { get; protected set; }

		public IExtendedInfoStore ExtendedInfoStore { get; set; }

		#endregion

		#region Rows

		/// <summary>
		/// A new row with empty values, in state Added; it belongs to the table once it is added
		/// to Rows.
		/// </summary>
		public DataRow NewRow()
		{
			return new DataRow(this, DataRowState.Added);
		}

		/// <summary>
		/// A row in state Unchanged holding the reader's current record, matched to the columns by
		/// name; columns the reader lacks stay null. The row is not added to Rows.
		/// </summary>
		public DataRow NewRow(IDataReader reader)
		{
			if (reader == null)
				throw new ArgumentNullException("reader");

			return this.NewRow(reader, this.GetFieldIndexes(reader));
		}

		private DataRow NewRow(IDataReader reader, int[] fieldIndexes)
		{
			var row = new DataRow(this, DataRowState.Unchanged);
			for (int i = 0; i < fieldIndexes.Length; i++)
			{
				if (fieldIndexes[i] >= 0)
				{
					var value = reader[fieldIndexes[i]];
					row.LoadValue(i, (value is DBNull) ? null : value);
				}
			}

			return row;
		}

		/// <summary>
		/// The reader's field index for each column, -1 where the reader lacks the column.
		/// </summary>
		private int[] GetFieldIndexes(IDataReader reader)
		{
			var fieldIndexes = new int[this.Columns.Count];
			for (int i = 0; i < fieldIndexes.Length; i++)
			{
				string columnName = this.Columns[i].ColumnName;
				fieldIndexes[i] = reader.HasField(columnName) ? reader.GetFieldIndex(columnName) : -1;
			}

			return fieldIndexes;
		}

		#endregion

		#region Loading

		/// <summary>
		/// Replaces the columns with the reader's fields (name and type); no row is read.
		/// </summary>
		public void LoadSchema(IDataReader reader)
		{
			if (reader == null)
				throw new ArgumentNullException("reader");

			this.Columns.Clear();
			for (int i = 0; i < reader.FieldCount; i++)
			{
				this.Columns.Add(new DataColumn(reader.GetFieldName(i), reader.GetFieldType(i)));
			}

			this.Rows.OnValuesChanged();
		}

		/// <summary>
		/// Reads all remaining records of the reader into rows of the given state; with
		/// loadSchema the columns are first taken from the reader, otherwise the existing columns
		/// are filled by name.
		/// </summary>
		public void Load(IDataReader reader, bool loadSchema, DataRowState rowState)
		{
			if (reader == null)
				throw new ArgumentNullException("reader");

			if (loadSchema)
				this.LoadSchema(reader);

			var fieldIndexes = this.GetFieldIndexes(reader);
			while (reader.Read())
			{
				this.Rows.Add(this.NewRow(reader, fieldIndexes), rowState);
			}
		}

		#endregion
	}
}
