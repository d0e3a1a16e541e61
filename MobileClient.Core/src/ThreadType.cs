/*
 * Thread kinds: the main thread or a background thread.
 */
namespace MobileClient.Core
{
    public enum ThreadType
    {
        MainThread,
        BackgroundThread,
    }
}
