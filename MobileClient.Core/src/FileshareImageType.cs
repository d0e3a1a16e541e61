/*
 * Fileshare image formats: JPEG or PNG.
 */
namespace MobileClient.Core
{
    public enum FileshareImageType
    {
        Jpeg,
        Png
    }
}
