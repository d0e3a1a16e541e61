/*
 * Field text alignment in Left, Center, Right order.
 */
namespace MobileClient.Core.Fields
{
    public enum FieldTextAlignment
    {
        Left,
        Center,
        Right,
    }
}
