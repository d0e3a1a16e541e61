/*
 * Four orientations: portrait and landscape, each also in a flipped form.
 */
namespace MobileClient.Core
{
    public enum DisplayOrientation
    {
        Portrait,
        Landscape,
        PortraitFlipped,
        LandscapeFlipped
    }
}
