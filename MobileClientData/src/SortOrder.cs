namespace MobileClient.Data
{
	/// <summary>
	/// Sort order of an index column; None leaves the order to the database.
	/// </summary>
	public enum SortOrder
	{
		None,
		Ascending,
		Descending
	}
}
