using MobileClient.Core.Database;

namespace MobileClient.Core.Services
{
	/// <summary>
	/// Remote changes info item.
	/// </summary>
	public class RemoteChangesItem
	{
		public string EntityId { get; set; }
		/// <summary>
		/// Number of server changes for the entity; only values above zero trigger a download.
		/// </summary>
		public int Changes { get; set; }
	}
}
