/*
 * Text editor kinds: default, multiline or scrolling.
 */
namespace MobileClient.Core.Fields.Editors
{
    public enum TextEditorType
    {
        Default,
        Multiline,
        Scrolling,
    }
}
