/*
 * Seven named application locations, from Root through Synchronization, picked by enum member.
 */
namespace MobileClient.Core
{
    public enum ApplicationPath
    {
        Root,
		Database,
		Logs,
        Resources,
		Documents,
        Fileshare,
        Synchronization
    }
}
