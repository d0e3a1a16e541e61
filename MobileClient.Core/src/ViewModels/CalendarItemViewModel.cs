using MobileClient.Core.Controllers;
using MobileClient.Core.ViewModels.Mvvm;
using MobileClient.Data;

namespace MobileClient.Core.ViewModels
{
    /// <summary>
    /// Calendar list item: the list item's title and subtitle plus the row's date as display text.
    /// </summary>
    public class CalendarItemViewModel : ListItemViewModel
    {
        private readonly CalendarController calendarController;

        public const string DateProperty = "Date";

        private readonly PropertyStore<string> date = new PropertyStore<string>(DateProperty);

        public string Date
        {
            get { return GetValue(date); }
            private set { SetValue(date, value); }
        }

        public CalendarItemViewModel(CalendarController calendarController)
            : base(calendarController)
        {
            this.calendarController = calendarController;
        }

        public override void SetRow(DataRow row)
        {
            base.SetRow(row);

            // The date text comes from the calendar's date field, or from a field made over its
            // date column when none is configured.
            Date = row != null && row != DataRow.Empty ? calendarController.GetDateField().GetDisplayText(row, 0) : null;
        }
    }
}
