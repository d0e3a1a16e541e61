/*
 * Enum with two kinds of tile grid view model: text or image.
 */
namespace MobileClient.Core.ViewModels
{
    public enum TileGridViewModelType
    {
        Text,
        Image
    }
}
