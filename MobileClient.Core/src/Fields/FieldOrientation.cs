/*
 * Field orientation: horizontal or vertical.
 */
namespace MobileClient.Core.Fields
{
    public enum FieldOrientation
    {
        Horizontal,
        Vertical,
    }
}
