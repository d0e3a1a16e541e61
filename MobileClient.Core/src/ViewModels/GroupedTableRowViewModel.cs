/*
 * Builds one row of a grouped table. It keeps the data row and an optional parent row, and creates
 * one cell view model for each field returned by the controller's GetTableFields, with every cell
 * reading the same row.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MobileClient.Data;
using MobileClient.Core.Fields;
using MobileClient.Core.Controllers;

namespace MobileClient.Core.ViewModels
{
	public class GroupedTableRowViewModel : ViewModelBase
	{
		#region Public properties.

		public DataRow Row { get; private set; }

        public GroupedTableRowViewModel Parent { get; private set; }


		public object RowColor { get; private set; }


		public IList<GroupedTableCellViewModel> Cells { get; private set; }

		#endregion

		#region Constructors.

        public GroupedTableRowViewModel(GroupedTableController controller, DataRow row, GroupedTableRowViewModel parent)
		{
			if (controller == null)
				throw new ArgumentNullException("controller");

			Row = row;
            Parent = parent;

            // The field list is copied with ToList at construction, so later changes to the
            // controller's fields do not reach this row. RowColor is never assigned here and stays
            // null.
            Cells = new ViewModelCollection<Field, GroupedTableCellViewModel>(
                controller.GetTableFields().ToList(),
                (Field field) => new GroupedTableCellViewModel(field, row)
            );
		}

		#endregion
	}
}
