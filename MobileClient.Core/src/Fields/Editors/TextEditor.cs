/*
 * Edits a text column of a data row for the MVVM layer, with settings for length, editor type,
 * snippets and keyboard layout. A write stores the text, may refresh every live
 * DetailFieldViewModel, and under a DetailController raises its value-changed event for this
 * column.
 */
namespace MobileClient.Core.Fields.Editors
{
    using System;
    using Controllers;
    using MobileClient.Data;
    using MobileClient.Core.ViewModels;

    public class TextEditor : Editor, ITextEditor
    {
        public int MaxChars { get; set; }

        public TextEditorType EditorType { get; set; }

        public TextEditorSnippetMode SnippetMode { get; set; }

        public TextEditorKeyboardLayout KeyboardLayout { get; set; }

        public TextEditor(string caption, string columnName, Core.Fields.Field field)
            : base(caption, columnName, field)
        {
            // int.MaxValue means no practical length limit until a caller sets one.
            this.MaxChars = int.MaxValue;
            this.EditorType = TextEditorType.Default;
            this.SnippetMode = TextEditorSnippetMode.NoSnippets;
            this.KeyboardLayout = TextEditorKeyboardLayout.Default;
        }

        #region MVVM

        public string GetValueMvvm(DataRow row)
        {
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }

            return row.GetText(this.ColumnName);
        }

        public void SetValueMvvm(DataRow row, string value)
        {
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }

            // The text is written before any notification, so refreshed view models read the new
            // value.
            row.SetText(this.ColumnName, value);

            if (CompatibilitySettings.NotifyEditorUpdate)
            {
                DetailFieldViewModel.NotifyUpdate();
            }

            if (base.Field.Controller is DetailController)
            {
                var detailController = (DetailController)this.Field.Controller;
                // The event receives the controller's own Row, not the row argument.
                detailController.EventHandler.OnValueChanged(detailController.Row, this.ColumnName);
            }
        }

        #endregion MVVM
    }
}
