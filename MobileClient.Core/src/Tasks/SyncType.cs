/*
 * Enum that tells an initial sync apart from an update sync.
 */
namespace MobileClient.Core.Tasks
{
    public enum SyncType
    {
        InitialSync,
        UpdateSync
    }
}
