/*
 * Holds a list row together with its title and subtitle text. The text comes from the list
 * controller's title and subtitle fields, and only when the row is real; for a null or empty row
 * both stay null. MatchesPK finds the row whose key column matches a value.
 */
using MobileClient.Data;
using System;

namespace MobileClient.Core.ViewModels
{
    public class ListRowViewModel : ViewModelBase
    {
        public string Title { get; private set; }

        public string Subtitle { get; private set; }

        private Controllers.ListController controller;
        public DataRow row;

        public ListRowViewModel(Controllers.ListController controller, DataRow row)
        {
            if (controller == null)
                throw new ArgumentNullException("controller");

            this.controller = controller;
            this.row = row;

            if (row == null || row == DataRow.Empty)
                return;

            var titleField = controller.GetTitleField();
            var subtitleField = controller.GetSubtitleField();

            Title = titleField != null ? titleField.GetDisplayText(row, 0) : null;
            Subtitle = subtitleField != null ? subtitleField.GetDisplayText(row, 0) : null;
        }

        public bool MatchesPK(object value)
        {
            // Object.Equals is used, so the value must have the same boxed type as the key: a
            // boxed int is not equal to a boxed long.
            return row != null && !object.ReferenceEquals(row, DataRow.Empty) && Object.Equals(row[controller.View.KeyColumn], value);
        }
    }
}
