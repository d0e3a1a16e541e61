using System.Collections.Generic;

namespace MobileClient.Data
{
	/// <summary>
	/// The rows of a DataTable with their change tracking. The list holds the rows that are not
	/// deleted; deleted rows are kept apart until their deletion is applied.
	/// </summary>
	public interface IDataRowCollection : IList<DataRow>
	{
		/// <summary>
		/// Adds the row with the given state instead of the row's own state.
		/// </summary>
		void Add(DataRow item, DataRowState rowState);

		void Insert(int index, DataRow item, DataRowState rowState);

		DataRow[] GetAddedRows();

		DataRow[] GetDeletedRows();

		DataRow[] GetModifiedRows();

		/// <summary>
		/// Marks the row's change as stored: an added or modified row becomes unchanged with its
		/// current values as Initial values, a deleted row is dropped.
		/// </summary>
		void SetChangesApplied(DataRow dataRow);

		/// <summary>
		/// Appends a value for a new last column to every row.
		/// </summary>
		void AddValue(object value);

		/// <summary>
		/// Removes the value of the column at index from every row.
		/// </summary>
		void RemoveValue(int index);

		/// <summary>
		/// Removes all values from every row, when the table's columns are cleared.
		/// </summary>
		void ClearValues();

		/// <summary>
		/// Tells listeners that the values of the rows changed as a whole.
		/// </summary>
		void OnValuesChanged();
	}
}
