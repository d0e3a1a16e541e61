using System;
using System.Collections.Generic;
using System.Linq;

namespace MobileClient.Data.Observable
{
	/// <summary>
	/// The rows of a DataTable as an observable list. A row keeps the state it was made with
	/// (NewRow: Added, NewRow(reader): Unchanged) unless a state is given; removing a row that
	/// was not added since the last save keeps it as deleted until SetChangesApplied.
	/// </summary>
	public class ObservableDataRowCollection : ObservableList<DataRow>, IDataRowCollection
	{
		private List<DataRow> deletedRows = new List<DataRow>();

		public ObservableDataRowCollection(DataTable parentTable)
		{
			if (parentTable == null)
				throw new ArgumentNullException("parentTable");
		}

		#region Adding rows with a state

		public void Add(DataRow item, DataRowState rowState)
		{
			this.Insert(this.Count, item, rowState);
		}

		public void Insert(int index, DataRow item, DataRowState rowState)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			item.State = rowState;
			this.Insert(index, item);
		}

		#endregion

		#region Changes

		public DataRow[] GetAddedRows()
		{
			return this.Where(item => item.State == DataRowState.Added).ToArray();
		}

		public DataRow[] GetDeletedRows()
		{
			return this.deletedRows.ToArray();
		}

		public DataRow[] GetModifiedRows()
		{
			return this.Where(item => item.State == DataRowState.Modified).ToArray();
		}

		public void SetChangesApplied(DataRow dataRow)
		{
			if (dataRow == null)
				throw new ArgumentNullException("dataRow");

			if (dataRow.State == DataRowState.Deleted)
			{
				this.deletedRows.Remove(dataRow);
				return;
			}

			dataRow.AcceptValues();
			dataRow.State = DataRowState.Unchanged;
		}

		#endregion

		#region Column values

		public void AddValue(object value)
		{
			foreach (var row in this.Concat(this.deletedRows))
				row.AddValue(value);
		}

		public void RemoveValue(int index)
		{
			foreach (var row in this.Concat(this.deletedRows))
				row.RemoveValue(index);
		}

		public void ClearValues()
		{
			foreach (var row in this.Concat(this.deletedRows))
				row.ClearValues();
		}

		public void OnValuesChanged()
		{
			this.OnCollectionChanged(new DataNotifyCollectionChangedEventArgs(DataNotifyCollectionChangedAction.Reset, null, null, -1));
		}

		#endregion

		#region List changes

		protected override void InsertItem(int index, DataRow item)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			base.InsertItem(index, item);
		}

		protected override void RemoveItem(int index)
		{
			var row = this[index];
			base.RemoveItem(index);
			this.MarkRemoved(row);
		}

		protected override void SetItem(int index, DataRow item)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			var row = this[index];
			base.SetItem(index, item);
			this.MarkRemoved(row);
		}

		protected override void ClearItems()
		{
			var rows = this.ToArray();
			base.ClearItems();
			foreach (var row in rows)
				this.MarkRemoved(row);
		}

		/// <summary>
		/// A row never saved just goes; any other row waits as deleted for its removal to be
		/// stored.
		/// </summary>
		private void MarkRemoved(DataRow row)
		{
			if (row.State == DataRowState.Added)
				return;

			row.State = DataRowState.Deleted;
			this.deletedRows.Add(row);
		}

		#endregion
	}
}
