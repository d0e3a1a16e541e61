using System;
using System.ComponentModel;

namespace MobileClient.Data
{
	/// <summary>
	/// One record of a DataTable. It keeps the values as loaded or last saved (Initial) beside the
	/// current values (Final) and tracks its change state; setting a value raises PropertyChanged
	/// with the column name.
	/// </summary>
	public class DataRow : INotifyPropertyChanged
	{
		/// <summary>
		/// Placeholder row without table, e.g. for rows of a virtual list that are still loading;
		/// every column reads as null.
		/// </summary>
		public static readonly DataRow Empty = new DataRow(null, DataRowState.Unchanged);

		private object[] initialValues;
		private object[] finalValues;

		internal DataRow(DataTable parentTable, DataRowState state)
		{
			this.ParentTable = parentTable;
			this.State = state;

			int count = (parentTable != null) ? parentTable.Columns.Count : 0;
			this.initialValues = new object[count];
			this.finalValues = new object[count];
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public DataTable ParentTable { get; private set; }

		public DataRowState State { get; internal set; }

		#region Values

		public object this[int index]
		{
			get
			{
				if (this.ParentTable == null)
					return null;

				this.CheckIndex(index);
				return (index < this.finalValues.Length) ? this.finalValues[index] : null;
			}
			set
			{
				if (this.ParentTable == null)
					throw new InvalidOperationException("The empty row cannot hold values.");

				this.CheckIndex(index);
				this.EnsureSize();

				if (object.Equals(this.finalValues[index], value))
					return;

				this.finalValues[index] = value;
				if (this.State == DataRowState.Unchanged)
					this.State = DataRowState.Modified;

				this.OnPropertyChanged(this.ParentTable.Columns[index].ColumnName);
			}
		}

		public object this[string column]
		{
			get { return (this.ParentTable == null) ? null : this[this.GetColumnIndex(column)]; }
			set { this[this.GetColumnIndex(column)] = value; }
		}

		public object this[DataColumn column]
		{
			get
			{
				if (column == null)
					throw new ArgumentNullException("column");

				return this[column.ColumnName];
			}
			set
			{
				if (column == null)
					throw new ArgumentNullException("column");

				this[column.ColumnName] = value;
			}
		}

		/// <summary>
		/// A copy of the values in column order; Initial gives the values as loaded or last
		/// saved (all null for a row that was never saved), Final the current values.
		/// </summary>
		public object[] GetValues(RowVersion version)
		{
			this.EnsureSize();

			var source = (version == RowVersion.Initial) ? this.initialValues : this.finalValues;
			return (object[])source.Clone();
		}

		/// <summary>
		/// Discards the edits: the current values return to the Initial values and a modified row
		/// becomes unchanged again.
		/// </summary>
		public void ResetNewValues()
		{
			this.EnsureSize();

			Array.Copy(this.initialValues, this.finalValues, this.initialValues.Length);
			if (this.State == DataRowState.Modified)
				this.State = DataRowState.Unchanged;

			this.OnPropertyChanged(string.Empty);
		}

		#endregion

		#region Table support

		/// <summary>
		/// Sets values read from storage as both Initial and Final values.
		/// </summary>
		internal void LoadValue(int index, object value)
		{
			this.EnsureSize();

			this.initialValues[index] = value;
			this.finalValues[index] = value;
		}

		/// <summary>
		/// The current values become the Initial values.
		/// </summary>
		internal void AcceptValues()
		{
			this.EnsureSize();

			Array.Copy(this.finalValues, this.initialValues, this.finalValues.Length);
		}

		internal void AddValue(object value)
		{
			Array.Resize(ref this.initialValues, this.initialValues.Length + 1);
			Array.Resize(ref this.finalValues, this.finalValues.Length + 1);

			this.initialValues[this.initialValues.Length - 1] = value;
			this.finalValues[this.finalValues.Length - 1] = value;
		}

		internal void RemoveValue(int index)
		{
			this.initialValues = RemoveAt(this.initialValues, index);
			this.finalValues = RemoveAt(this.finalValues, index);
		}

		internal void ClearValues()
		{
			this.initialValues = new object[0];
			this.finalValues = new object[0];
		}

		#endregion

		#region Private methods

		private static object[] RemoveAt(object[] values, int index)
		{
			if (index < 0 || index >= values.Length)
				return values;

			var result = new object[values.Length - 1];
			Array.Copy(values, 0, result, 0, index);
			Array.Copy(values, index + 1, result, index, values.Length - index - 1);
			return result;
		}

		private int GetColumnIndex(string column)
		{
			if (column == null)
				throw new ArgumentNullException("column");

			if (this.ParentTable == null)
				throw new InvalidOperationException("The empty row cannot hold values.");

			int index = this.ParentTable.Columns.IndexOf(column);
			if (index < 0)
				throw new ArgumentException(string.Format("The table \"{0}\" has no column \"{1}\".", this.ParentTable.TableName, column), "column");

			return index;
		}

		private void CheckIndex(int index)
		{
			if (index < 0 || index >= this.ParentTable.Columns.Count)
				throw new ArgumentOutOfRangeException("index");
		}

		/// <summary>
		/// Rows made before a column was added to the table grow to the column count on use.
		/// </summary>
		private void EnsureSize()
		{
			int count = (this.ParentTable != null) ? this.ParentTable.Columns.Count : 0;
			if (this.finalValues.Length < count)
			{
				Array.Resize(ref this.initialValues, count);
				Array.Resize(ref this.finalValues, count);
			}
		}

		private void OnPropertyChanged(string propertyName)
		{
			var handler = this.PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion
	}
}
