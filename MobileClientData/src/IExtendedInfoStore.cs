namespace MobileClient.Data
{
	/// <summary>
	/// Supplies information about a row that is not one of its column values (display texts,
	/// selection state), addressed by an id string.
	/// </summary>
	public interface IExtendedInfoStore
	{
		object GetExtendedInfo(DataRow row, string id);

		void SetExtendedInfo(DataRow row, string id, object value);
	}
}
