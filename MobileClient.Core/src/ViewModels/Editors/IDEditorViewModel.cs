using MobileClient.Core.Controllers;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.ViewModels.Mvvm;
using MobileClient.Data;

namespace MobileClient.Core.ViewModels.Editors
{
    /// <summary>
    /// Editor of a linked ID: EditorValue is the selected row, SelectedDisplayText the field's text
    /// for the selection. Values are picked in the editor's selection list, which calls
    /// UpdateSelectedDisplayText after every change.
    /// </summary>
    public class IDEditorViewModel : EditorViewModel<IIDEditor, DataRow>
    {
        public const string SelectedDisplayTextProperty = "SelectedDisplayText";

        private readonly PropertyStore<string> selectedDisplayText = new PropertyStore<string>(SelectedDisplayTextProperty);

        public string SelectedDisplayText
        {
            get { return GetValue(selectedDisplayText); }
            private set { SetValue(selectedDisplayText, value); }
        }

        public IDEditorViewModel(IIDEditor editor, long width, DataRow row)
            : base(editor, width, row)
        {
            EditorValueChanged += (s, e) =>
                {
                    Editor.SetValueMvvm(Row, EditorValue);
                    SelectedDisplayText = Editor.Field.GetDisplayText(Row, 0);
                };
            UpdateSelectedDisplayText();
        }

        /// <summary>
        /// Reads the selection back from the row, after the selection list has written it.
        /// </summary>
        public void UpdateSelectedDisplayText()
        {
            this.UpdateEditorValue(Editor.GetValueMvvm(Row));
            SelectedDisplayText = Editor.Field.GetDisplayText(Row, 0);
        }

        /// <summary>
        /// Shows the selection list for the edited row; its selections update this view model.
        /// </summary>
        public void Edit()
        {
            SelectionListController controller = Editor.GetValuesController(Row);
            controller.EditorViewModel = this;

            Editor.Field.Controller.ActionHandler.ShowController(controller);
        }
    }
}
