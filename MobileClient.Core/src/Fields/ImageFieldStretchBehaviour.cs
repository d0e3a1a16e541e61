/*
 * Six image stretch modes, two of them fitting the available width.
 */
namespace MobileClient.Core.Fields
{
    public enum ImageFieldStretchBehaviour
    {
        Fill,
        Uniform,
        UniformToFill,
        None,
        FitAvailableWidth,
        FitAvailableWidthKeepRatio,
    }
}
