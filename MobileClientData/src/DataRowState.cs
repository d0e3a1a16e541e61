namespace MobileClient.Data
{
	/// <summary>
	/// Change state of a row since it was loaded or last saved.
	/// </summary>
	public enum DataRowState
	{
		Unchanged,
		Added,
		Modified,
		Deleted
	}
}
