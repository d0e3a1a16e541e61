using System;

namespace MobileClient.Data.Observable
{
	/// <summary>
	/// Describes one change of a collection: the item added or put in place at StartingIndex,
	/// the item removed there, or a reset (StartingIndex -1) after which the whole list must be
	/// read again.
	/// </summary>
	public class DataNotifyCollectionChangedEventArgs : EventArgs
	{
		public DataNotifyCollectionChangedEventArgs(DataNotifyCollectionChangedAction action, object newItem, object oldItem, int startingIndex)
		{
			this.Action = action;
			this.NewItem = newItem;
			this.OldItem = oldItem;
			this.StartingIndex = startingIndex;
		}

		public DataNotifyCollectionChangedAction Action { get; private set; }

		/// <summary>
		/// The added or replacing item; null for Remove and Reset.
		/// </summary>
		public object NewItem { get; private set; }

		/// <summary>
		/// The removed or replaced item; null for Add and Reset.
		/// </summary>
		public object OldItem { get; private set; }

		public int StartingIndex { get; private set; }
	}
}
