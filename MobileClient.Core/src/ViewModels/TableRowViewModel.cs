/*
 * Represents one table row. The constructor creates one cell view model per table field, picking a
 * special type for mail, image, yes/no and ID fields and a text cell for all others. SetRow stores
 * the row, works out the row color from the controller's row-color column, and passes the row to
 * each cell. The cells are built once and filled again each time SetRow is called.
 */
using System;
using System.Collections.Generic;
using MobileClient.Core.Controllers;
using MobileClient.Core.Fields;
using MobileClient.Core.ViewModels.Mvvm;
using MobileClient.Data;

namespace MobileClient.Core.ViewModels
{
    public class TableRowViewModel : MvvmViewModelBase
    {
        public const string RowColorProperty = "RowColor";

        private readonly PropertyStore<object> rowColor = new PropertyStore<object>(RowColorProperty);

        public TableController Controller { get; private set; }

        public DataRow Row { get; private set; }

        public object RowColor
        {
            get { return GetValue(rowColor); }
            private set { SetValue(rowColor, value); }
        }

        public TableCellViewModel[] Cells { get; private set; }

        public TableRowViewModel(TableController controller)
        {
            if (controller == null)
                throw new ArgumentNullException("controller");

            Controller = controller;

            List<TableCellViewModel> list = new List<TableCellViewModel>();

            foreach (var field in Controller.GetTableFields())
            {
                // The checks run in this order and the first match wins, so a field class that
                // derives from one of the earlier types gets that earlier cell.
                if (field is MailField)
                    list.Add(new MailTableCellViewModel((MailField)field, controller));
                else if (field is ImageField)
                    list.Add(new ImageTableCellViewModel((ImageField)field, controller));
                else if (field is YesNoField)
                    list.Add(new YesNoTableCellViewModel((YesNoField)field, controller));
                else if (field is IDField)
                    list.Add(new IDTableCellViewModel((IDField)field, controller));
                else
                    list.Add(new TextTableCellViewModel(field, controller));
            }

            this.Cells = list.ToArray();
        }

        public virtual void SetRow(DataRow row)
        {
            if (row == null)
                throw new ArgumentNullException("row");

            if (row == DataRow.Empty)
                throw new ArgumentOutOfRangeException("row");

            Row = row;

            // The row was already checked above, so only RowColorField decides this branch;
            // without it, the color is cleared.
            if (Controller.RowColorField != null
                && row != null 
                && row != DataRow.Empty)
            {
                string colorString = DataConverter.GetText(row, Controller.RowColorField);
                // A null color string also clears the color, instead of keeping the previous row's
                // color.
                RowColor = colorString != null ? ApplicationManager.OSManager.GetColor(colorString) : null;
            }
            else
            {
                RowColor = null;
            }

            // A cell's SetRow can throw (a yes/no cell without an editor does), and that stops the
            // remaining cells from being updated.
            foreach (var cellViewModel in Cells)
            {
                cellViewModel.SetRow(row);
            }
        }
    }
}
