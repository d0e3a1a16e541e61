/*
 * Keeps its items in a private List and sends every change through four protected virtual hooks:
 * Add, Insert, the indexer setter, Remove, RemoveAt and Clear. Each hook changes the inner list
 * first and only then raises CollectionChanged, so handlers already see the new state. Reads go
 * straight to the inner list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MobileClient.Data.Observable
{
	/// <summary>
	/// List that reports every change through CollectionChanged. Derived lists hook the changes
	/// by overriding InsertItem, RemoveItem, SetItem and ClearItems.
	/// </summary>
	public class ObservableList<T> : IList<T>, IDataNotifyCollectionChanged
	{
		private List<T> items = new List<T>();

		public event EventHandler<DataNotifyCollectionChangedEventArgs> CollectionChanged;

		#region IList<T>

		public T this[int index]
		{
			get { return this.items[index]; }
			set { this.SetItem(index, value); }
		}

		public int Count
		{
			get { return this.items.Count; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public void Add(T item)
		{
			// Add inserts at the current Count, so adding to a three-item list raises an Add event
			// with index 3.
			this.InsertItem(this.items.Count, item);
		}

		public void Insert(int index, T item)
		{
			this.InsertItem(index, item);
		}

		public bool Remove(T item)
		{
			// Only the first equal item is removed; when none is found, nothing changes and no
			// event is raised.
			int index = this.items.IndexOf(item);
			if (index < 0)
				return false;

			this.RemoveItem(index);
			return true;
		}

		public void RemoveAt(int index)
		{
			this.RemoveItem(index);
		}

		public void Clear()
		{
			this.ClearItems();
		}

		public int IndexOf(T item)
		{
			return this.items.IndexOf(item);
		}

		public bool Contains(T item)
		{
			return this.items.Contains(item);
		}

		public void CopyTo(T[] array, int arrayIndex)
		{
			this.items.CopyTo(array, arrayIndex);
		}

		public IEnumerator<T> GetEnumerator()
		{
			return this.items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		#endregion

		#region Change hooks

		protected virtual void InsertItem(int index, T item)
		{
			this.items.Insert(index, item);
			this.OnCollectionChanged(new DataNotifyCollectionChangedEventArgs(DataNotifyCollectionChangedAction.Add, item, null, index));
		}

		protected virtual void RemoveItem(int index)
		{
			// The item is read before removal so the event can carry it as the old item; a bad
			// index throws here before anything changes.
			T item = this.items[index];
			this.items.RemoveAt(index);
			this.OnCollectionChanged(new DataNotifyCollectionChangedEventArgs(DataNotifyCollectionChangedAction.Remove, null, item, index));
		}

		protected virtual void SetItem(int index, T item)
		{
			T oldItem = this.items[index];
			this.items[index] = item;
			this.OnCollectionChanged(new DataNotifyCollectionChangedEventArgs(DataNotifyCollectionChangedAction.Replace, item, oldItem, index));
		}

		protected virtual void ClearItems()
		{
			this.items.Clear();
			// Reset carries no items and index -1, and it is raised even when the list was already
			// empty.
			this.OnCollectionChanged(new DataNotifyCollectionChangedEventArgs(DataNotifyCollectionChangedAction.Reset, null, null, -1));
		}

		protected virtual void OnCollectionChanged(DataNotifyCollectionChangedEventArgs e)
		{
			// Copying the handler to a local keeps an unsubscribe between the check and the call
			// from leaving it null.
			var handler = this.CollectionChanged;
			if (handler != null)
				handler(this, e);
		}

		#endregion
	}
}
