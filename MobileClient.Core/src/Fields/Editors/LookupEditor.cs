/*
 * Edits a column that holds the ID of a lookup value, taking lookup values from a LookupField.
 * Single values are converted to the column's data type on write, and multi-select values are
 * joined into one string with the field's separator. Lookup value lists are read over a config
 * connection opened by the field's controller.
 */
namespace MobileClient.Core.Fields.Editors
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Controllers;
    using MobileClient.Data;
    using MobileClient.Core.Connections;
    using MobileClient.Core.Controllers.Abstract;
    using Core.Commands;

    public class LookupEditor : Editor, ILookupEditor
    {
        private LookupField field;

        public bool MultiSelect
        {
            // Any non-null separator, even an empty one, turns on multi-selection.
            get { return this.field.LookupSeparator != null; }
        }

        public LookupEditor(string caption, string columnName, LookupField field)
            : base(caption, columnName, field)
        {
            if (field == null)
            {
                throw new ArgumentNullException("field");
            }

            this.field = field;
        }

        public override object GetValue(DataRow row)
        {
            return this.field.GetSelectedValue(row);
        }

        public override void SetValue(DataRow row, object value)
        {
            LookupValue lookupValue = value as LookupValue;
            if (lookupValue != null)
            {
                // The ID is stored in the column's own type; columns other than Integer, Real or
                // Text throw.
                switch (this.ColumnDataType)
                {
                    case DataType.Integer:
                        base.SetValue(row, lookupValue.ID.ToInteger());
                        break;

                    case DataType.Real:
                        base.SetValue(row, lookupValue.ID.ToReal());
                        break;

                    case DataType.Text:
                        base.SetValue(row, lookupValue.ID.ToText());
                        break;

                    default:
                        throw new Exception(string.Format("Invalid column data type for LookupEditor: {0}", this.ColumnDataType));
                }

                return;
            }

            // Values that are not LookupValue objects, including null, are written unchanged.
            base.SetValue(row, value);
        }

        public IList<LookupValue> GetLookupValues()
        {
            // A new connection is opened for each call and disposed once the values have been
            // read.
            using (IConnection connection = this.field.Controller.CreateConfigConnection())
            {
                var command = new LookupValuesCommand();
                return command.GetValues(connection, this.field.LookupId);
            }
        }

        public LookupController GetValuesController(DataRow row)
        {
            return new LookupController(this.field, this, row, this.field.Controller.AppManager, this.Field.Controller, this.field);
        }

        #region MVVM

        public LookupValue GetValueMvvm(DataRow row)
        {
            // Returns null when the selected value is not a LookupValue.
            return this.GetValue(row) as LookupValue;
        }

        public void SetValueMvvm(DataRow row, LookupValue value)
        {
            // Goes through the SetValue override above, so the ID conversion applies.
            this.SetValue(row, value);

            if (CompatibilitySettings.NotifyEditorUpdate)
            {
                MobileClient.Core.ViewModels.DetailFieldViewModel.NotifyUpdate();
            }
        }

        public LookupValue[] GetValuesMvvm(DataRow row)
        {
            return this.field.GetSelectedValues(row);
        }

        public void SetValuesMvvm(DataRow row, LookupValue[] values)
        {
            // A null or empty array clears the column to null.
            if (values == null || values.Length == 0)
            {
                base.SetValue(row, null);
            }
            else
            {
                // IDs are joined in array order, so IDs 3 and 7 with separator ";" give "3;7".
                // This path calls base.SetValue directly, so it skips the ID conversion and sends
                // no update notification.
                base.SetValue(row, string.Join(this.field.LookupSeparator, values.Select(item => item.ID)));
            }
        }

        #endregion MVVM
    }
}
