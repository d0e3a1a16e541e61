namespace MobileClient.Data.Observable
{
	/// <summary>
	/// Names the group a row belongs to; rows with the same name form one group.
	/// </summary>
	public interface IDataGroupGenerator
	{
		string GetGroupName(DataRow row);
	}
}
