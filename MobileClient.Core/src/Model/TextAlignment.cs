/*
 * Ordered Left, Right, Center, so Right is 1 here but Center is 1 in FieldTextAlignment.
 */
namespace MobileClient.Core.Model
{
    public enum TextAlignment
    {
        Left,
        Right,
        Center,
    }
}
