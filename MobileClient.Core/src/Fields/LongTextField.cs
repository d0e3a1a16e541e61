/*
 * A text field whose editors are multiline text editors instead of the base text field's editors.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.Model;

namespace MobileClient.Core.Fields
{
    public class LongTextField : TextField
    {
        internal LongTextField(FieldMapping fieldMapping, ViewController controller)
            : base(fieldMapping, controller)
        {
        }

        /// <summary>
        /// Builds the editor directly, passes this field as its owner, and marks it multiline.
        /// </summary>
        protected override IEditor GetEditor(string caption, string columnName)
        {
            return new TextEditor(caption, columnName, this)
            {
                EditorType = TextEditorType.Multiline
            };
        }

        /// <summary>
        /// Applies the same multiline setting to an editor made by the base helper.
        /// </summary>
        protected override IEditor CreateEditor(string caption, string columnName)
        {
            var editor = CreatePrimitiveEditor<TextEditor>(caption, columnName);
            editor.EditorType = TextEditorType.Multiline;
            return editor;
        }
    }
}
