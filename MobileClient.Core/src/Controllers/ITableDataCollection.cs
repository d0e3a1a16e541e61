namespace MobileClient.Core.Controllers
{
	/// <summary>
	/// Marks the row collections a table shows, plain or grouped.
	/// </summary>
	public interface ITableDataCollection
	{
	}
}
