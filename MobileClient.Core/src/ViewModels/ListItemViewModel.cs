using System;
using MobileClient.Core.Controllers;
using MobileClient.Core.Fields;
using MobileClient.Core.ViewModels.Mvvm;
using MobileClient.Data;

namespace MobileClient.Core.ViewModels
{
    /// <summary>
    /// Reusable list item showing a title and a subtitle from the list controller's title and
    /// subtitle fields; SetRow moves it to another row.
    /// </summary>
    public class ListItemViewModel : MvvmViewModelBase
    {
        protected readonly ListController listController;

        /// <summary>
        /// The row last given to SetRow.
        /// </summary>
        public DataRow row;

        public const string TitleProperty = "Title";
        public const string SubtitleProperty = "Subtitle";

        private readonly PropertyStore<string> title = new PropertyStore<string>(TitleProperty);

        public string Title
        {
            get { return GetValue(title); }
            private set { SetValue(title, value); }
        }

        private readonly PropertyStore<string> subtitle = new PropertyStore<string>(SubtitleProperty);

        public string Subtitle
        {
            get { return GetValue(subtitle); }
            private set { SetValue(subtitle, value); }
        }

        public ListItemViewModel(ListController listController)
        {
            if (listController == null)
                throw new ArgumentNullException("listController");

            this.listController = listController;
        }

        /// <summary>
        /// For a null or empty row, title and subtitle are cleared, so nothing of an earlier row
        /// stays shown.
        /// </summary>
        public virtual void SetRow(DataRow row)
        {
            this.row = row;

            if (row == null || row == DataRow.Empty)
            {
                Title = null;
                Subtitle = null;
                return;
            }

            Field titleField = listController.GetTitleField();
            Field subtitleField = listController.GetSubtitleField();

            Title = titleField != null ? titleField.GetDisplayText(row, 0) : null;
            Subtitle = subtitleField != null ? subtitleField.GetDisplayText(row, 0) : null;
        }
    }
}
