namespace MobileClient.Data.Observable
{
	/// <summary>
	/// Kind of change a collection reports.
	/// </summary>
	public enum DataNotifyCollectionChangedAction
	{
		Add,
		Remove,
		Replace,
		Reset
	}
}
