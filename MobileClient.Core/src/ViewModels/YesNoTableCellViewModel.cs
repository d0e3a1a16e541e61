/*
 * A table cell for yes/no fields that shows and edits a nullable boolean. SetRow fills the base
 * display properties, then finds the field's first yes/no editor and reads the value through it.
 * SetValue writes through the same editor, saves the row's table, runs the controller's
 * after-update handler and reports the entity type as changed, so SetValue needs SetRow to have
 * run first.
 */
using System;
using System.Dynamic;
using System.Linq;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers;
using MobileClient.Core.Fields;
using MobileClient.Core.Fields.Editors;
using MobileClient.Data;

namespace MobileClient.Core.ViewModels
{
    public class YesNoTableCellViewModel : TableCellViewModel<YesNoField>
    {
        private IYesNoEditor editor;
        private bool? valueField;

        public const string ValueProperty = "Value";

        public bool? Value
        {
            get { return valueField; }
            private set
            {
                // Change notification is raised only on a real change; null and false count as
                // different values.
                if (valueField == value)
                    return;

                valueField = value;
                OnPropertyChanged(ValueProperty);
            }
        }

        public YesNoTableCellViewModel(YesNoField field, TableController controller)
            : base(field, controller)
        {
        }

        public override void SetRow(DataRow row)
        {
            base.SetRow(row);

            editor = Field.GetEditorsMvvm().OfType<IYesNoEditor>().FirstOrDefault();

            // A field without a yes/no editor makes SetRow throw, which also stops the rest of the
            // row's cells from updating.
            if (editor == null)
                throw new Exception("No YesNoEditor found");

            Value = editor.GetValueMvvm(row);
        }

        public void SetValue(bool? value)
        {
            try
            {
                if (editor == null)
                    throw new ArgumentNullException("editor");

                // Value itself is not updated here; it changes on the next SetRow.
                editor.SetValueMvvm(Row, value);

                using (IConnection connection = Field.Controller.CreateConfigConnection())
                {
                    // The whole parent table is saved over the config connection, and AfterUpdate
                    // runs while that connection is still open.
                    connection.SaveTable(Row.ParentTable, false);
                    Field.Controller.EventHandler.AfterUpdate(Row);
                }

                Field.Controller.AppManager.EntityManager.EntityChanged(
                    Field.Controller.View.EntityTypeId);
            }
            catch (Exception exc)
            {
                // Any failure, including calling this before SetRow, is passed to ShowException
                // instead of being thrown.
                Field.Controller.AppManager.ErrorService.ShowException(exc);
            }
        }
    }
}
