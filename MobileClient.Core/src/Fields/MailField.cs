/*
 * An email address field: its editors use the mail keyboard, and its action passes the row's first
 * display value as the recipient to a send-mail helper, along with the controller, mapping and
 * row.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
    public class MailField : CompositeField, IActionField, IEditField
    {
        internal MailField(FieldMapping fieldMapping, ViewController controller)
            : base(fieldMapping, controller)
        {
        }

        /// <summary>
        /// The mail keyboard layout is set on both editor paths.
        /// </summary>
        protected override IEditor GetEditor(string caption, string columnName)
        {
            return new TextEditor(caption, columnName, this)
            {
                KeyboardLayout = TextEditorKeyboardLayout.Mail
            };
        }

        protected override IEditor CreateEditor(string caption, string columnName)
        {
            var editor =
                CreatePrimitiveEditor<TextEditor>(caption, columnName);
            editor.KeyboardLayout = TextEditorKeyboardLayout.Mail;
            return editor;
        }

        public void Action(DataRow row)
        {
            // Index 0 takes the first display value; it is passed on unchecked, even if empty.
            var to = GetDisplayText(row, 0);
            SendMailHelper sendMailHelper = new SendMailHelper();
            sendMailHelper.Send(to, Controller, FieldMapping, row, null);
        }
    }
}
