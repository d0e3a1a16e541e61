/*
 * Binds a yes/no editor to a nullable boolean: it loads the row's value when created and writes
 * each later change straight back to the same row.
 */
using MobileClient.Core.Fields.Editors;
using MobileClient.Data;

namespace MobileClient.Core.ViewModels.Editors
{
    public class YesNoEditorViewModel : EditorViewModel<IYesNoEditor, bool?>
    {
        public YesNoEditorViewModel(IYesNoEditor editor, long width, DataRow row)
            : base(editor, width, row)
        {
            EditorValueChanged += (s, e) =>
                {
                    Editor.SetValueMvvm(Row, EditorValue);
                };
            this.UpdateEditorValue(Editor.GetValueMvvm(Row));
        }
    }
}
