/*
 * Field font styles: normal, bold or italic.
 */
namespace MobileClient.Core.Fields
{
    public enum FieldFontType
    {
        Normal,
        Bold,
        Italic
    }
}
