using System;

namespace MobileClient.Data.Observable
{
	/// <summary>
	/// A collection that reports its changes.
	/// </summary>
	public interface IDataNotifyCollectionChanged
	{
		event EventHandler<DataNotifyCollectionChangedEventArgs> CollectionChanged;
	}
}
