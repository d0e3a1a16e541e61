using System;
using System.Collections;
using System.Collections.Generic;

namespace MobileClient.Data.Observable
{
	/// <summary>
	/// Read-only list of a given length whose items are made on first access by GetItem and kept
	/// until the next Reset. Changes are reported through CollectionChanged.
	/// </summary>
	public abstract class ObservableVirtualList<T> : IList<T>, IDataNotifyCollectionChanged
	{
		private int count;
		private Dictionary<int, T> items = new Dictionary<int, T>();

		protected ObservableVirtualList()
			: this(0)
		{
		}

		protected ObservableVirtualList(int count)
		{
			if (count < 0)
				throw new ArgumentOutOfRangeException("count");

			this.count = count;
		}

		public event EventHandler<DataNotifyCollectionChangedEventArgs> CollectionChanged;

		/// <summary>
		/// Makes the item at index; a null result is not kept, so it is asked for again on the
		/// next access.
		/// </summary>
		protected abstract T GetItem(int index);

		#region Virtual list

		/// <summary>
		/// Sets a new length and forgets all items made so far.
		/// </summary>
		public void Reset(int count)
		{
			if (count < 0)
				throw new ArgumentOutOfRangeException("count");

			this.count = count;
			this.items.Clear();
			this.OnCollectionChanged(new DataNotifyCollectionChangedEventArgs(DataNotifyCollectionChangedAction.Reset, null, null, -1));
		}

		/// <summary>
		/// Puts newItem at index in place of oldItem, e.g. a loaded row in place of its
		/// placeholder. Nothing happens when a different item than oldItem is already kept there.
		/// </summary>
		public void ReplaceItem(T oldItem, T newItem, int index)
		{
			if (index < 0 || index >= this.count)
				throw new ArgumentOutOfRangeException("index");

			T current;
			if (this.items.TryGetValue(index, out current) && !EqualityComparer<T>.Default.Equals(current, oldItem))
				return;

			this.items[index] = newItem;
			this.OnCollectionChanged(new DataNotifyCollectionChangedEventArgs(DataNotifyCollectionChangedAction.Replace, newItem, oldItem, index));
		}

		protected virtual void OnCollectionChanged(DataNotifyCollectionChangedEventArgs e)
		{
			var handler = this.CollectionChanged;
			if (handler != null)
				handler(this, e);
		}

		#endregion

		#region IList<T>

		public T this[int index]
		{
			get
			{
				if (index < 0 || index >= this.count)
					throw new ArgumentOutOfRangeException("index");

				T item;
				if (!this.items.TryGetValue(index, out item))
				{
					item = this.GetItem(index);
					if (item != null)
						this.items[index] = item;
				}

				return item;
			}
			set { throw new NotSupportedException(); }
		}

		public int Count
		{
			get { return this.count; }
		}

		public bool IsReadOnly
		{
			get { return true; }
		}

		public int IndexOf(T item)
		{
			for (int i = 0; i < this.count; i++)
			{
				if (EqualityComparer<T>.Default.Equals(this[i], item))
					return i;
			}

			return -1;
		}

		public bool Contains(T item)
		{
			return this.IndexOf(item) >= 0;
		}

		public void CopyTo(T[] array, int arrayIndex)
		{
			if (array == null)
				throw new ArgumentNullException("array");

			for (int i = 0; i < this.count; i++)
			{
				array[arrayIndex + i] = this[i];
			}
		}

		public IEnumerator<T> GetEnumerator()
		{
			for (int i = 0; i < this.count; i++)
			{
				yield return this[i];
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		public void Add(T item)
		{
			throw new NotSupportedException();
		}

		public void Insert(int index, T item)
		{
			throw new NotSupportedException();
		}

		public bool Remove(T item)
		{
			throw new NotSupportedException();
		}

		public void RemoveAt(int index)
		{
			throw new NotSupportedException();
		}

		public void Clear()
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
