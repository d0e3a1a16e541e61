namespace MobileClient.Data
{
	/// <summary>
	/// Which values of a row to read: Initial gives the values as loaded or last saved, Final the
	/// current values including edits.
	/// </summary>
	public enum RowVersion
	{
		Initial,
		Final
	}
}
