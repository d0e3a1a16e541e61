/*
 * Edits a yes/no column that may be stored as Integer, Real, Text or Bool. Reads turn any non-null
 * stored value into a bool, and writes convert a bool into the column's type. The MVVM methods map
 * these to a nullable bool, where null means no value.
 */
namespace MobileClient.Core.Fields.Editors
{
    using System;
    using MobileClient.Data;
    using MobileClient.Core.Controllers.Abstract;
    using MobileClient.Core.Messages;
    using MobileClient.Core.ViewModels;

    public class YesNoEditor : Editor, IYesNoEditor
    {
        public YesNoEditor(string caption, string columnName, Core.Fields.Field field)
            : base(caption, columnName, field)
        {
        }

        public override object GetValue(DataRow row)
        {
            // A null stored value stays null, so an unset column stays distinct from false.
            object value = base.GetValue(row);
            if (value != null)
            {
                return DataConverter.ToBool(value);
            }

            return null;
        }

        public override void SetValue(DataRow row, object value)
        {
            if (value is bool)
            {
                // Only bool input is converted; any other column type throws.
                switch (this.ColumnDataType)
                {
                    case DataType.Integer:
                        base.SetValue(row, value.ToInteger());
                        break;

                    case DataType.Real:
                        base.SetValue(row, value.ToReal());
                        break;

                    case DataType.Text:
                        base.SetValue(row, value.ToText());
                        break;

                    case DataType.Bool:
                        base.SetValue(row, value.ToBool());
                        break;

                    default:
                        throw new Exception(string.Format("Invalid column data type for YesNoEditor: {0}", this.ColumnDataType));
                }

                return;
            }

            // Non-bool values, including null, are written unchanged.
            base.SetValue(row, value);
        }

        #region MVVM

        public bool? GetValueMvvm(DataRow row)
        {
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }

            var value = this.GetValue(row);
            // Anything the override did not turn into a bool is reported as null.
            if (value is bool)
            {
                return (bool)value;
            }

            return null;
        }

        public void SetValueMvvm(DataRow row, bool? value)
        {
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }

            // A null bool? boxes to null and clears the column; true or false boxes to bool and
            // takes the conversion path.
            this.SetValue(row, value);

            if (CompatibilitySettings.NotifyEditorUpdate)
            {
                DetailFieldViewModel.NotifyUpdate();
            }
        }

        #endregion MVVM
    }
}
