/*
 * Photo source: the camera or the photo library.
 */
namespace MobileClient.Core
{
    public enum PhotoInputSourceType
    {
        Camera,
        PhotoLibrary,
    }
}
