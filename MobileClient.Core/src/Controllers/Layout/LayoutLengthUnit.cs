/*
 * Layout length units: Auto, Star or Pixel.
 */
namespace MobileClient.Core.Controllers.Layout
{
    public enum LayoutLengthUnit
    {
        Auto,
        Star,
        Pixel,
    }
}
