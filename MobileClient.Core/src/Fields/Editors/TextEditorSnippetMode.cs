/*
 * Five snippet modes, from NoSnippets through TextChanged.
 */
namespace MobileClient.Core.Fields.Editors
{
    public enum TextEditorSnippetMode
    {
        NoSnippets,
        NormalSnippets,
        OnlyLast,
        LostFocus,
        TextChanged
    }
}
