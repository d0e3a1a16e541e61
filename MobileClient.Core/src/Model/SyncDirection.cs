/*
 * Sync directions: two-way, client to server, or server to client.
 */
namespace MobileClient.Core.Model
{
    public enum SyncDirection
    {
        TwoWay,
        ClientToServer,
        ServerToClient,
    }
}
