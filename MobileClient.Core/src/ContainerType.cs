/*
 * Seven container presentation kinds, from Default through None.
 */
namespace MobileClient.Core
{
    public enum ContainerType
    {
        Default,
        DefaultNoBack,
        NoTitle,
        Dashboard,
        Dialog,
        Popover,
        None
    }
}
