/*
 * Keyboard layouts: default, URL, mail, phone or number.
 */
namespace MobileClient.Core.Fields.Editors
{
    public enum TextEditorKeyboardLayout
    {
        Default,
        Url,
        Mail,
        Phone,
        Number
    }
}
