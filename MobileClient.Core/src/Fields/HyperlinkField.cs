/*
 * A URL field: editing uses a text editor with the URL keyboard, and its action opens the field's
 * first display value in the system browser, adding an http scheme when none is given.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.Model;

namespace MobileClient.Core.Fields
{
    public class HyperlinkField : CompositeField, IActionField, IEditField
    {
        internal HyperlinkField(FieldMapping fieldMapping, ViewController controller)
            : base(fieldMapping, controller)
        {
        }

        protected override IEditor GetEditor(string caption, string columnName)
        {
            return new TextEditor(caption, columnName, this)
            {
                KeyboardLayout = TextEditorKeyboardLayout.Url
            };
        }

        protected override IEditor CreateEditor(string caption, string columnName)
        {
            var editor =
                CreatePrimitiveEditor<TextEditor>(caption, columnName);
            editor.KeyboardLayout = TextEditorKeyboardLayout.Url;
            return editor;
        }

        public void Action(MobileClient.Data.DataRow row)
        {
            string url = GetDisplayText(row, 0);
            // Empty or null values do nothing instead of opening a bare scheme.
            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            if (!url.Contains("://"))
            {
                url = string.Format("http://{0}", url);
            }

            ApplicationManager.Current.SystemManager.WWW(url);
        }
    }
}
