namespace MobileClient.Core.Tasks
{
    /// <summary>
    /// Adds a detailed sync log to a task result, for sync tasks that record per-object progress.
    /// </summary>
    public interface IDetailedSyncTaskResult
    {
        /// <summary>
        /// Sync log tracker
        /// </summary>
        SyncLogTracker SyncLogTracker { get; }
    }
}
