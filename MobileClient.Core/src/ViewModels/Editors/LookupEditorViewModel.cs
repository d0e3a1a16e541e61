using MobileClient.Core.Fields;
using MobileClient.Core.Fields.Editors;
using MobileClient.Data;

namespace MobileClient.Core.ViewModels.Editors
{
    /// <summary>
    /// Two-way binding of the selected lookup value; null stands for no value selected.
    /// </summary>
    public class LookupEditorViewModel : EditorViewModel<ILookupEditor, LookupValue>
    {
        public LookupEditorViewModel(ILookupEditor editor, long width, DataRow row)
            : base(editor, width, row)
        {
            // The editor stores the chosen value's ID in the row's column.
            EditorValueChanged += (s, e) =>
                {
                    Editor.SetValueMvvm(Row, EditorValue);
                };
            this.UpdateEditorValue(Editor.GetValueMvvm(Row));
        }
    }
}
