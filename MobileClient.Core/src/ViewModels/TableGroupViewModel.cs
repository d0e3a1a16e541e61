/*
 * Presents one group of table rows as a PlainTableDataCollection sized to group.Count. Its row
 * view models are built on demand by index, which is shifted by group.Offset into the shared row
 * source: with Offset 20, index 3 reads source item 23. A default source fills each row
 * synchronously. A virtual source returns an empty row view model at once and fills it when the
 * asynchronous load finishes.
 */
using System;

using MobileClient.Data.Observable;

using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;

namespace MobileClient.Core.ViewModels
{
	public class TableGroupViewModel : ViewModelBase
	{
		public string Name { get; private set; }
		public PlainTableDataCollection Rows { get; private set; }

		public TableGroupViewModel(TableController controller, ObservableDataGroup group, DataRowSource rowSource)
		{
			if (controller == null)
				throw new ArgumentNullException("controller");
			if (group == null)
				throw new ArgumentNullException("group");
			if (rowSource == null)
				throw new ArgumentNullException("rowSource");

			Name = group.Name;

			// If rowSource is neither a default nor a virtual source, Rows stays null.
			var defaultRowSource = rowSource as DefaultDataRowSource;
			if (defaultRowSource != null)
			{
				Rows = new PlainTableDataCollection(controller, group.Count, (int index) =>
				{
					var rowViewModel = new TableRowViewModel(controller);
					var row = defaultRowSource.GetItem(index + group.Offset);
					rowViewModel.SetRow(row);
					return rowViewModel;
				});
			}

			var virtualRowSource = rowSource as VirtualDataRowSource;
			if (virtualRowSource != null)
			{
				Rows = new PlainTableDataCollection(controller, group.Count, (int index) =>
				{
					var rowViewModel = new TableRowViewModel(controller);

					// An async void local function lets the factory return without waiting. Its
					// exceptions cannot reach the caller, so they are caught here and passed to
					// the error service.
					async void loadRow()
					{
						try
						{
							var row = await virtualRowSource.GetItemAsync(index + group.Offset);
							rowViewModel.SetRow(row);
						}
						catch (Exception ex)
						{
							controller.AppManager.ErrorService.HandleException(ex, true);
						}
					}

					// The returned view model has no row until SetRow runs after the await
					// completes.
					loadRow();
					return rowViewModel;
				});
			}
		}
	}
}
