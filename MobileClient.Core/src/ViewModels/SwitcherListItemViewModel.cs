using System;
using MobileClient.Core.Fields;
using MobileClient.Data;

namespace MobileClient.Core.ViewModels
{
    /// <summary>
    /// Item of a switcher list: one row with the title field's text.
    /// </summary>
    public class SwitcherListItemViewModel : ViewModelBase
    {
        public DataRow Row { get; private set; }

        public string Title { get; private set; }

        public SwitcherListItemViewModel(Field titleField, DataRow row)
        {
            if (titleField == null)
                throw new ArgumentNullException("titleField");

            if (row == null)
                throw new ArgumentNullException("row");

            Row = row;
            Title = titleField.GetDisplayText(row, 0);
        }
    }
}
