/*
 * Edits a date column of a data row for the MVVM layer as a nullable DateTime. A write first
 * shifts the controller's end date along with its start date. It then stores the value, sends a
 * RowChangedMessage, may refresh every live DetailFieldViewModel, and under a DetailController
 * raises its value-changed event.
 */
namespace MobileClient.Core.Fields.Editors
{
    using System;
    using Controllers;
    using Controllers.Abstract;
    using MobileClient.Data;
    using MobileClient.Core.Messages;
    using MobileClient.Core.ViewModels;

    public class DateEditor : Editor, IDateEditor
    {
        public DateEditorType EditorType { get; set; }

        internal DateEditor(string caption, string columnName, Field field)
            : base(caption, columnName, field)
        {
            this.EditorType = DateEditorType.DateTime;
        }

        #region MVVM

        public DateTime? GetValueMvvm(DataRow row)
        {
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }

            return row.GetDateTime(this.ColumnName);
        }

        public void SetValueMvvm(DataRow row, DateTime? value)
        {
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }

            var dataController = this.Field.Controller as DataController;
            if (dataController != null)
            {
                // When assigning to the "from" field, handle assigning to the "to" field as well
                if (dataController.DateStartField != null && dataController.DateEndField != null
                    && string.Equals(this.ColumnName, dataController.DateStartField, StringComparison.OrdinalIgnoreCase))
                {
                    // Both old values are read before this column is written below; reading them
                    // after that write would give a zero difference.
                    DateTime? oldFrom = row.GetDateTime(dataController.DateStartField);
                    DateTime? oldTo = row.GetDateTime(dataController.DateEndField);

                    if (value.HasValue && oldFrom.HasValue && oldTo.HasValue)
                    {
                        // The end moves by the same amount as the start, keeping the span: moving
                        // the start from 10:00 to 11:00 with the end at 12:00 gives an end of
                        // 13:00. A cleared start or a missing old value leaves the end as it was.
                        TimeSpan diff = value.Value - oldFrom.Value;
                        row.SetDateTime(dataController.DateEndField, oldTo + diff);
                    }
                }
            }

            row.SetDateTime(this.ColumnName, value);
            Messaging.Instance.Send(new RowChangedMessage(row));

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
