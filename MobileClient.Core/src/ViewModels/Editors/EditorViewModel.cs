using System;
using System.Collections.Generic;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.ViewModels.Mvvm;
using MobileClient.Data;

namespace MobileClient.Core.ViewModels.Editors
{
    /// <summary>
    /// Common part of all editor view models: the row being edited and the editor's width within
    /// its form row.
    /// </summary>
    public abstract class EditorViewModel : MvvmViewModelBase
    {
        public long Width { get; private set; }

        public DataRow Row { get; private set; }

        protected EditorViewModel(long width, DataRow row)
        {
            Width = width;
            Row = row;
        }
    }

    /// <summary>
    /// Editor view model over a typed editor. EditorValue set from the view raises
    /// EditorValueChanged, which the derived classes use to write the value to the row;
    /// UpdateEditorValue only shows a value and raises no EditorValueChanged.
    /// </summary>
    public abstract class EditorViewModel<TEditor, TValue> : EditorViewModel
        where TEditor : IEditor
    {
        public const string EditorValueProperty = "EditorValue";

        private readonly PropertyStore<TValue> editorValue = new PropertyStore<TValue>(EditorValueProperty);

        public TEditor Editor { get; private set; }

        public event EventHandler EditorValueChanged;

        public TValue EditorValue
        {
            get { return GetValue(editorValue); }
            set
            {
                // An equal value is neither stored again nor written back.
                if (EqualityComparer<TValue>.Default.Equals(GetValue(editorValue), value))
                    return;

                SetValue(editorValue, value);

                if (EditorValueChanged != null)
                    EditorValueChanged(this, EventArgs.Empty);
            }
        }

        protected EditorViewModel(TEditor editor, long width, DataRow row)
            : base(width, row)
        {
            if (editor == null)
                throw new ArgumentNullException("editor");

            Editor = editor;
        }

        protected void UpdateEditorValue(TValue value)
        {
            SetValue(editorValue, value);
        }
    }
}
