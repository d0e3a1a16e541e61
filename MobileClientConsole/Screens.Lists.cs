using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.UICommands;
using MobileClient.Core.ViewModels;
using MobileClient.Data;
using MobileClient.Data.Observable;

namespace MobileClientConsole
{
	/// <summary>
	/// Screens of navigation and lists: the main view's quick links, tiles and global menu;
	/// lists in pages with sections, search and field filters; super search; table, grouped table
	/// and cards.
	/// </summary>
	public static partial class Screens
	{
		/// <summary>
		/// Rows shown on one page of a list.
		/// </summary>
		public const int ListPageSize = 20;

		private class ListState
		{
			public int Start;
			public IDataNotifyCollectionChanged WatchedRows;
		}

		private static readonly ConditionalWeakTable<DataController, ListState> listStates = new ConditionalWeakTable<DataController, ListState>();
		private static readonly ConditionalWeakTable<MainController, IList<SubviewField>> globalMenus = new ConditionalWeakTable<MainController, IList<SubviewField>>();
		private static readonly ConditionalWeakTable<TableController, System.Threading.Tasks.Task<DataTable>> mapLists = new ConditionalWeakTable<TableController, System.Threading.Tasks.Task<DataTable>>();

		#region Main view

		/// <summary>
		/// The quick links and tiles of the main view as lines; the global menu's entries follow
		/// the menu entries.
		/// </summary>
		private static void MainViewExtras(MainController controller, Screen screen)
		{
			var quickLinks = controller.QuickLinkFields.Select(item => item.GetCaption(null)).ToArray();
			if (quickLinks.Length > 0)
				screen.Lines.Add("quick links: " + string.Join(", ", quickLinks));
#pragma warning disable 618
			foreach (var tile in controller.Tiles.Where(item => item.Visible))
			{
				var texts = new[] { tile.Text1, tile.Text2, tile.Text3, tile.Text4 }.Where(item => !string.IsNullOrEmpty(item));
				screen.Lines.Add(string.Format("tile: {0}{1}", string.Join(" | ", texts), tile.Color != null ? " (" + tile.Color + ")" : ""));
			}
#pragma warning restore 618

			IList<SubviewField> globalMenu;
			if (!globalMenus.TryGetValue(controller, out globalMenu))
			{
				globalMenu = controller.EventHandler.GetGlobalNavigationFields() ?? new List<SubviewField>();
				globalMenus.Add(controller, globalMenu);
			}
			foreach (var field in globalMenu)
				screen.Items.Add(new ScreenItem { Text = "global menu: " + field.GetCaption(null), Value = field });
		}

		#endregion

		#region Lists

		private static ListState GetListState(DataController controller)
		{
			return listStates.GetValue(controller, item => new ListState());
		}

		/// <summary>
		/// The rows of the current page. Rows of a virtual list that are not read yet are asked
		/// for (which reads their page) and the screen waits for them; their arrival prints it
		/// again.
		/// </summary>
		private static IEnumerable<DataRow> ListPage(DataController controller, DataTable table, Screen screen)
		{
			var state = GetListState(controller);
			var rows = table.Rows;
			var notifying = rows as IDataNotifyCollectionChanged;
			if (notifying != null && state.WatchedRows != notifying)
			{
				notifying.CollectionChanged += (s, e) => RequestRepaint();
				state.WatchedRows = notifying;
			}

			int count = rows.Count;
			if (state.Start >= count)
				state.Start = 0;
			int end = Math.Min(count, state.Start + ListPageSize);
			if (count == 0)
				screen.Lines.Add("(no rows)");
			else if (count > ListPageSize)
				screen.Lines.Add(string.Format("rows {0}-{1} of {2}", state.Start + 1, end, count));

			var page = new List<DataRow>();
			for (int i = state.Start; i < end; i++)
				page.Add(rows[i]);
			if (page.Contains(DataRow.Empty))
			{
				screen.Lines.Add("(reading rows)");
				return new DataRow[0];
			}
			return page;
		}

		/// <summary>
		/// What every list adds to its rows: the section of each row, the chosen rows of a selection
		/// list, a calendar's dates; the search and filter state; commands for pages, search and
		/// filters.
		/// </summary>
		private static void ListExtras(ListController controller, Screen screen)
		{
			var table = controller.Table;
			var selection = controller is SelectionListController ? ((SelectionListController)controller).SelectedRows : null;
			var calendar = controller as CalendarController;
			foreach (var item in screen.Items)
			{
				var row = item.Value as DataRow;
				if (row == null)
					continue;
				if (calendar != null)
					item.Text += " | " + calendar.GetDateField().GetDisplayText(row, 0);
				var section = GetSection(table, row);
				if (section != null)
					item.Text = "[" + section + "] " + item.Text;
				if (selection != null)
					item.Text = (selection.Contains(row) ? "(x) " : "( ) ") + item.Text;
			}
			ListCommands(controller, screen);
		}

		/// <summary>
		/// The name of the row's section, or null when the rows are not in sections.
		/// </summary>
		private static string GetSection(DataTable table, DataRow row)
		{
			if (table == null || table.Groups == null)
				return null;

			int index = table.Rows.IndexOf(row);
			foreach (var group in table.Groups)
			{
				if (index >= group.Offset && index < group.Offset + group.Count)
					return group.Name;
			}
			return null;
		}

		private static void ListCommands(DataController controller, Screen screen)
		{
			var state = GetListState(controller);
			var table = controller.Table;
			int count = table != null ? table.Rows.Count : 0;

			if (!string.IsNullOrEmpty(controller.SearchQuery) && controller.SearchMode == SearchMode.Search)
				screen.Lines.Add(string.Format("search: {0}", controller.SearchQuery));
			foreach (var filter in controller.FilterFields.Where(item => item.IsEnabled))
				screen.Lines.Add(string.Format("filter {0}: {1}", filter.Caption, string.Join(", ", filter.Values)));

			if (state.Start + ListPageSize < count)
				AddCommand(screen, "nextpage", new CoreUICommand(controller, c => { state.Start += ListPageSize; RequestRepaint(); }));
			if (state.Start > 0)
				AddCommand(screen, "previouspage", new CoreUICommand(controller, c => { state.Start = Math.Max(0, state.Start - ListPageSize); RequestRepaint(); }));
			if (controller.HasSearch)
			{
				// An empty text ends the search.
				AddCommand(screen, "search", new CoreUICommand<string>(controller, (c, p) =>
				{
					state.Start = 0;
					if (string.IsNullOrWhiteSpace(p))
					{
						controller.SearchQuery = null;
						controller.SearchMode = SearchMode.NoSearch;
						return;
					}
					controller.SearchMode = SearchMode.Search;
					controller.SearchQuery = p.Trim();
				}), typeof(string));
			}
			if (controller.FilterFields.Count > 0)
			{
				AddCommand(screen, "filter", new CoreUICommand(controller, c =>
				{
					state.Start = 0;
					controller.ActionHandler.ShowController(new FieldFilterController(controller, controller.AppManager, controller, null));
				}));
			}
		}

		private static void AddCommand(Screen screen, string word, ICoreUICommand command, Type parameterType = null)
		{
			screen.Commands.Add(new ScreenCommand { Word = word, Command = command, ParameterType = parameterType });
		}

		/// <summary>
		/// The columns as a line; a row shows its cells, its section and its colour. "sort N" sorts
		/// by column N (again: the other way round).
		/// </summary>
		private static void TableView(TableController controller, Screen screen)
		{
			screen.Watch = new[] { DataController.TableProperty, TableController.SortFieldProperty, TableController.SortDirectionProperty };
			screen.DefaultCommand = controller.RowSelectedCommand;
			if (MapList(controller, screen))
				return;
			var columns = controller.GetTableFields().ToArray();
			screen.Lines.Add("columns: " + string.Join(", ", columns.Select((item, index) => string.Format("{0} {1}", index + 1, item.GetCaption(null)))));
			if (controller.SortField != null)
				screen.Lines.Add(string.Format("sorted by {0}, {1}", controller.SortField.GetCaption(null), controller.SortDirection.ToString().ToLowerInvariant()));

			var table = controller.Table;
			if (table == null)
				return;
			foreach (var row in ListPage(controller, table, screen))
			{
				var model = new TableRowViewModel(controller);
				model.SetRow(row);
				var text = string.Join(" | ", model.Cells.Select(item => item.DisplayText));
				if (model.RowColor != null)
					text += string.Format(" (colour {0})", model.RowColor);
				screen.Items.Add(new ScreenItem { Text = text, Value = row });
			}
			ListExtras(controller, screen);

			AddCommand(screen, "sort", new CoreUICommand<string>(controller, (c, p) =>
			{
				int number;
				var column = int.TryParse(p, out number) && number >= 1 && number <= columns.Length ? columns[number - 1]
					: columns.FirstOrDefault(item => string.Equals(item.GetCaption(null), p, StringComparison.OrdinalIgnoreCase));
				if (column == null)
				{
					ConsoleUI.Current.WriteLine(string.Format("(no column {0})", p));
					return;
				}
				GetListState(controller).Start = 0;
				controller.SortCommand.Execute(column);
			}), typeof(string));
			TableCells(controller, screen);
			TableQuickLook(controller, screen);
		}

		/// <summary>
		/// A table with an address field gets "map", which shows its map list instead of its rows
		/// ("map" again shows the rows): the rows of its map statement (else its own), each with
		/// its header and content fields and its address; a number opens the address.
		/// </summary>
		private static bool MapList(TableController controller, Screen screen)
		{
			var addressField = controller.GetMapAddressField();
			if (addressField == null)
				return false;
			System.Threading.Tasks.Task<DataTable> rows;
			bool shown = mapLists.TryGetValue(controller, out rows);
			AddCommand(screen, "map", new CoreUICommand(controller, c =>
			{
				if (shown)
					mapLists.Remove(controller);
				else
					mapLists.Add(controller, controller.GetMapRows());
				RequestRepaint();
			}));
			if (!shown)
				return false;

			screen.DefaultCommand = new CoreUICommand<DataRow>(controller, (c, row) => addressField.Action(row));
			screen.Lines.Add("map list:");
			if (!rows.IsCompleted)
			{
				screen.Lines.Add("(reading rows)");
				screen.Pending.Add(rows);
			}
			else if (rows.Result != null)
			{
				var fields = controller.GetMapListHeaderFields().Concat(controller.GetMapListContentFields()).ToArray();
				foreach (var row in rows.Result.Rows)
				{
					var texts = fields.Select(item => item.GetDisplayText(row, 0)).Concat(new[] { addressField.GetAddress(row) });
					screen.Items.Add(new ScreenItem { Text = string.Join(" | ", texts), Value = row });
				}
			}
			return true;
		}

		/// <summary>
		/// Rows under their parent rows (indented), each with its cells.
		/// </summary>
		private static void GroupedTable(GroupedTableController controller, Screen screen)
		{
			screen.Watch = new[] { GroupedTableController.GroupedTableDataSourceProperty };
			screen.DefaultCommand = controller.RowSelectedCommand;
			screen.Lines.Add("columns: " + string.Join(", ", controller.GetTableFields().Select(item => item.GetCaption(null)))
				+ (controller.ColsPerPage != null ? string.Format("; {0} a page", controller.ColsPerPage) : ""));
			var rows = controller.GroupedTableDataSource;
			if (rows == null)
				return;
			foreach (var row in rows)
			{
				int depth = 0;
				for (var parent = row.Parent; parent != null; parent = parent.Parent)
					depth++;
				screen.Items.Add(new ScreenItem { Text = new string(' ', depth * 2) + string.Join(" | ", row.Cells.Select(item => item.DisplayText)), Value = row.Row });
			}
		}

		private static void Cards(CardsController controller, Screen screen)
		{
			screen.Watch = new[] { CardsController.CardDataSourceProperty };
			screen.DefaultCommand = controller.RowSelectedCommand;
			var cards = controller.CardDataSource;
			if (cards == null)
				return;
			foreach (var card in cards)
				screen.Items.Add(new ScreenItem { Text = string.Format("{0} / {1} / {2}", card.Title, card.Line1, card.Line2), Value = card.Row });
		}

		#endregion

		#region Search and filters

		/// <summary>
		/// The hits of all super search lists, each with its list's name; "search TEXT" searches
		/// again.
		/// </summary>
		private static void SuperSearch(SuperSearchController controller, Screen screen)
		{
			screen.Watch = new[] { SuperSearchController.SearchResult3Property, SuperSearchController.IsDataLoadingProperty };
			screen.DefaultCommand = controller.ItemSelectedCommand;
			if (!string.IsNullOrEmpty(controller.SearchQuery))
				screen.Lines.Add("search: " + controller.SearchQuery);
			if (controller.IsDataLoading)
				screen.Lines.Add("(searching)");
			var groups = controller.SearchResult3;
			if (groups != null && !controller.IsDataLoading)
			{
				foreach (var group in groups)
				{
					foreach (var item in group.Items)
						screen.Items.Add(new ScreenItem { Text = string.Format("[{0}] {1}", group.Name, string.Join(" | ", new[] { item.Title, item.Subtitle }.Where(text => !string.IsNullOrEmpty(text)))), Value = item });
				}
				if (screen.Items.Count == 0 && !string.IsNullOrWhiteSpace(controller.SearchQuery))
					screen.Lines.Add("(nothing found)");
			}
			AddCommand(screen, "search", new CoreUICommand<string>(controller, (c, p) => controller.SearchQuery = p), typeof(string));
		}

		/// <summary>
		/// The filter fields with their chosen values; a number opens the field's values.
		/// </summary>
		private static void FieldFilters(FieldFilterController controller, Screen screen)
		{
			screen.Watch = new[] { FieldFilterController.AnyFilterSelectedProperty };
			screen.DefaultCommand = new CoreUICommand<FieldFilterViewModel>(controller, (c, p) => controller.ActionHandler.ShowController(p.ItemsController), (c, p) => p != null);
			foreach (var item in controller.Items)
				screen.Items.Add(new ScreenItem { Text = string.Format("{0}: {1}", item.Caption, item.IsEnabled ? string.Join(", ", item.Filter.Values) : "(all)"), Value = item });
		}

		/// <summary>
		/// The values of one filter field, the chosen ones marked; a number chooses or clears.
		/// </summary>
		private static void FieldFilterItems(FieldFilterItemsController controller, Screen screen)
		{
			screen.Watch = new[] { FieldFilterItemsController.ItemsMvvmProperty };
			screen.DefaultCommand = new CoreUICommand<FieldFilterItemViewModel>(controller, (c, p) =>
			{
				controller.ItemSelectedCommand.Execute(p);
				RequestRepaint();
			}, (c, p) => p != null);
			var items = controller.ItemsMvvm;
			if (items == null)
				return;
			foreach (var item in items)
				screen.Items.Add(new ScreenItem { Text = string.Format("({0}) {1}", item.IsSelected ? "x" : " ", item.Caption), Value = item });
		}

		#endregion
	}
}
