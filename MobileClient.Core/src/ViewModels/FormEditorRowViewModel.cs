using System;
using MobileClient.Core.ViewModels.Editors;

namespace MobileClient.Core.ViewModels
{
    /// <summary>
    /// One row of a form field's editors, shown side by side by their widths.
    /// </summary>
    public class FormEditorRowViewModel : ViewModelBase
    {
        public EditorViewModel[] Editors { get; private set; }

        public FormEditorRowViewModel(EditorViewModel[] editors)
        {
            if (editors == null)
                throw new ArgumentNullException("editors");

            Editors = editors;
        }
    }
}
