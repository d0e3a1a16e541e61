using System;

namespace MobileClient.Core.Services
{
	/// <summary>
	/// Remote changes info
	/// </summary>
	public class RemoteChangesInfo
	{
		/// <summary>
		/// Server time to store as the application's last sync date after a successful update.
		/// </summary>
		public DateTime LastSyncDate { get; set; }
		public RemoteChangesItem[] RemoteChanges { get; set; }
	}
}
