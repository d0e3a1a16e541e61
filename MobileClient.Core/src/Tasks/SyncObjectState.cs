/*
 * Enum of the three states a sync object can take: in progress, completed or error.
 */
namespace MobileClient.Core.Tasks
{
    public enum SyncObjectState
    {
        InProgress,
        Completed,
        Error
    }
}
