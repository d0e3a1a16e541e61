/*
 * Download states: not downloaded, old version, actual version or downloading.
 */
namespace MobileClient.Core.Model
{
    public enum State
    {
        NotDownloaded,
        OldVersion,
        ActualVersion,
        Downloading
    }
}
