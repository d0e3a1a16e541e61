/*
 * Stores numbers in integer or real columns, rounding to a precision fixed from the column type at
 * construction. SetValue parses and rounds strings, then hands off to the base editor, which
 * always refreshes view models and raises the detail event. SetValueMvvm instead writes typed
 * values through SetInteger or SetReal, refreshes view models only when
 * CompatibilitySettings.NotifyEditorUpdate is on, and raises the detail controller's value-changed
 * event itself. Both read paths return double values, so integer columns are widened for callers.
 */
namespace MobileClient.Core.Fields.Editors
{
    using System;
    using Controllers;
    using Controllers.Abstract;
    using MobileClient.Data;
    using Fields;
    using MobileClient.Core.Messages;
    using MobileClient.Core.ViewModels;

    /// <summary>
    /// Edits numeric columns. Integer columns round to 0 decimals and real columns to 5.
    /// </summary>
    public class NumberEditor : Editor, INumberEditor
    {
        public int Decimals { get; private set; }

        public NumberEditor(string caption, string columnName, Field field)
            : base(caption, columnName, field)
        {
            // ColumnDataType is already set by the base constructor here; any column that is not
            // Integer gets 5 decimals.
            if (this.IsInteger())
            {
                this.Decimals = 0;
            }
            else
            {
                this.Decimals = 5;
            }
        }

        public bool IsInteger()
        {
            return this.ColumnDataType == DataType.Integer;
        }

        public override object GetValue(DataRow row)
        {
            object value = base.GetValue(row);

            // workaround for compatibility mode (on Android at least)
            if (value is long)
            {
                // For example, a stored 42L is returned as 42.0; null and other values are
                // returned as stored.
                return (double)((long)value);
            }

            return value;
        }

        public override void SetValue(DataRow row, object value)
        {
            // Only strings are parsed and rounded; any other value, including null, is passed to
            // the base editor as given.
            if (value is String)
            {
                // Text input is parsed and rounded before being stored. For example, "2.6" in an
                // integer column rounds to 3 and is stored as long 3. Unparsable text throws.
                double number = Math.Round(double.Parse((string)value), this.Decimals);

                if (this.ColumnDataType == DataType.Integer)
                {
                    // After rounding to 0 decimals the cast to long has no fraction left to drop.
                    base.SetValue(row, (long)number);
                }
                else
                {
                    base.SetValue(row, number);
                }
            }
            else
            {
                base.SetValue(row, value);
            }
        }

        #region MVVM

        public double? GetValueMvvm(DataRow row)
        {
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }

            if (this.IsInteger())
            {
                // An unset integer column reads as null and is returned as null rather than 0.
                var result = row.GetInteger(this.ColumnName);
                if (result == null)
                {
                    return null;
                }
                else
                {
                    return (double)result;
                }
            }
            else
            {
                return row.GetReal(this.ColumnName);
            }
        }

        public void SetValueMvvm(DataRow row, double? value)
        {
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }

            // Math.Round rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
            if (value != null)
            {
                // Rounding happens before the integer cast, so 2.6 becomes 3 rather than being
                // truncated to 2.
                value = Math.Round(value.Value, this.Decimals);
            }

            if (this.IsInteger())
            {
                // A null value is written as a null long, clearing the column.
                row.SetInteger(this.ColumnName, value == null ? (long?)null : (long)value);
            }
            else
            {
                row.SetReal(this.ColumnName, value);
            }

            // This refresh is conditional because the typed setters bypass Editor.SetValue, which
            // would refresh unconditionally.
            if (CompatibilitySettings.NotifyEditorUpdate)
            {
                DetailFieldViewModel.NotifyUpdate();
            }

            if (base.Field.Controller is DetailController)
            {
                var detailController = (DetailController)this.Field.Controller;
                detailController.EventHandler.OnValueChanged(detailController.Row, this.ColumnName);
            }
        }

        #endregion MVVM
    }
}
