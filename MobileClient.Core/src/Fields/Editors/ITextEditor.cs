/*
 * String editor exposing a MaxChars limit, editor type, snippet mode and keyboard layout.
 */
using System;

namespace MobileClient.Core.Fields.Editors
{
    public interface ITextEditor: IEditor<String>
    {
        int MaxChars { get; }

        TextEditorType EditorType { get; }
        TextEditorSnippetMode SnippetMode { get; }
        TextEditorKeyboardLayout KeyboardLayout { get; }
    }
}
