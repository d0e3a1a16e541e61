/*
 * Database change kinds: Insert, Update or Delete.
 */
namespace MobileClient.Core.Database
{
    public enum DBChangeType
    {
        Insert,
        Update,
        Delete,
    }
}
