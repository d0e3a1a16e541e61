/*
 * Two tile sizes: Default and Small.
 */
namespace MobileClient.Core.Controllers.Tiles
{
    public enum TileSize
    {
        Default,
        Small,
    }
}
