/*
 * Task result that carries a SyncLogTracker, starting with an empty one. It raises a
 * SyncLogTracker property-changed notification when the tracker is replaced and when UpdateSyncLog
 * is called after in-place changes.
 */
using MobileClient.Core.Tasks.SyncLog;

namespace MobileClient.Core.Tasks
{
	/// <summary>
	/// Task result that contains all the sync log data
	/// </summary>
	public class DetailedSyncTaskResult : TaskResult, IDetailedSyncTaskResult
	{
		private SyncLogTracker syncLogTracker;

		public DetailedSyncTaskResult(string title, bool hasProgress, bool hasStatusText)
			: base(title, hasProgress, hasStatusText)
		{
			syncLogTracker = new SyncLogTracker();
		}

		public SyncLogTracker SyncLogTracker
		{
			get
			{
				return syncLogTracker;
			}

			set
			{
				syncLogTracker = value;
				OnPropertyChanged("SyncLogTracker");
			}
		}

		internal void UpdateSyncLog()
		{
			OnPropertyChanged("SyncLogTracker");
		}
	}
}
