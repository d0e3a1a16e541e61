/*
 * Connection kinds: Local or RemoteQuery.
 */
namespace MobileClient.Core.Model
{
    public enum ConnectionType
    {
        Local,
        RemoteQuery,
    }
}
