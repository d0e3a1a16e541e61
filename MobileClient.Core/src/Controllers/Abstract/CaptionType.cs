/*
 * Two caption layouts: a single line or two lines.
 */
namespace MobileClient.Core.Controllers.Abstract
{
    public enum CaptionType
    {
        OneLine,
        TwoLines,
    }
}
