using System;

using MobileClient.Core.Fields.Editors;
using MobileClient.Data;

namespace MobileClient.Core.ViewModels.Editors
{
    /// <summary>
    /// Two-way binding of a nullable date; null stands for no date set.
    /// </summary>
    public class DateEditorViewModel : EditorViewModel<IDateEditor, DateTime?>
    {
        public DateEditorViewModel(IDateEditor editor, long width, DataRow row)
            : base(editor, width, row)
        {
            // Every change is written straight to the row; the editor moves a configured end date
            // along with the start date.
            EditorValueChanged += (s, e) =>
                {
                    Editor.SetValueMvvm(Row, EditorValue);
                };
            this.UpdateEditorValue(Editor.GetValueMvvm(Row));
        }
    }
}
