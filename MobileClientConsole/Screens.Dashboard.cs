using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Controllers.Tiles;
using MobileClient.Core.Fields;
using MobileClient.Core.UICommands;
using MobileClient.Core.ViewModels;
using MobileClient.Data;

namespace MobileClientConsole
{
	/// <summary>
	/// Screens of dashboards and other views: dashboard, multi view and switcher (their containers and
	/// what each shows), tile view, tile list, chart, gauge, scheduler, web view, map, switcher
	/// button and switcher list, each with the values the controller computed.
	/// </summary>
	public static partial class Screens
	{
		/// <summary>
		/// Geocodings of the shown map screens, asked once per screen.
		/// </summary>
		private static readonly ConditionalWeakTable<MapController, Task<MapCoordinate?>> coordinates = new ConditionalWeakTable<MapController, Task<MapCoordinate?>>();

		#region Dashboards

		/// <summary>
		/// The grid settings and one entry per container with what it shows; opening an entry shows
		/// that controller on a screen of its own. The platform loads the initial controllers (and
		/// a switcher's buttons) when the dashboard is shown; a switcher lists its buttons first,
		/// a multi view its views.
		/// </summary>
		private static void Dashboard(DashboardController controller, Screen screen)
		{
			var handler = controller.ActionHandler as ConsoleActionHandler;
			var switcher = controller as SwitcherController;
			if (handler != null && handler.Top == controller)
			{
				if (!controller.MvvmGetChildControllers().Any())
					controller.LoadInitialControllers();
				if (switcher != null && switcher.Items == null)
					switcher.InitSwitcher();
			}

			screen.Watch = new[] { "Items" };
			screen.Lines.Add(string.Format("grid {0} rows x {1} columns, rows per page {2} (top row {3}), margin {4}, spacing {5}",
				controller.GetRowCount(), controller.GetColumnCount(), controller.GetCurrentRowsPerPage(), controller.TopRowIndex, controller.margin, controller.spacing));

			var open = new CoreUICommand<object>(controller, (c, p) =>
			{
				if (p is SwitcherItemViewModel)
					switcher.ItemSelectedCommand.Execute((SwitcherItemViewModel)p);
				else if (p is Controller)
					controller.ActionHandler.ShowController((Controller)p);
			}, (c, p) => p is SwitcherItemViewModel || p is Controller);
			screen.DefaultCommand = open;

			if (switcher != null && switcher.Items != null)
			{
				foreach (var item in switcher.Items)
				{
					screen.Children.Add(item.Controller);
					screen.Items.Add(new ScreenItem { Text = string.Format("button {0}: {1}", item.Title, item.Info ?? "-"), Value = item });
				}
			}

			var multiView = controller as MultiViewController;
			if (multiView != null)
			{
				foreach (var child in multiView.SubControllers)
					screen.Items.Add(new ScreenItem { Text = "view " + Summary(child, screen), Value = child });
			}

			foreach (var field in controller.GetDashboardContainerFields2())
			{
				var child = handler != null ? handler.GetContainerController(controller, field.FieldMapping.FieldName) : null;
				screen.Items.Add(new ScreenItem
				{
					Text = string.Format("{0} [row {1}, column {2}, {3}x{4}]: {5}", field.FieldMapping.FieldName, field.Row, field.Column, field.DashWidth, field.DashHeight, child == null ? "(empty)" : Summary(child, screen)),
					Value = child,
				});
			}
		}

		/// <summary>
		/// One line of what a controller inside another screen shows: its caption and its own
		/// screen's lines and entries.
		/// </summary>
		private static string Summary(Controller child, Screen screen)
		{
			screen.Children.Add(child);
			var inner = Build(child);
			screen.Children.AddRange(inner.Children);
			screen.Pending.AddRange(inner.Pending);
			var parts = inner.Lines.Concat(inner.Items.Select(item => item.Text)).ToArray();
			return parts.Length == 0 ? inner.Caption : string.Format("{0}: {1}", inner.Caption, string.Join("; ", parts));
		}

		#endregion

		#region Tiles

		/// <summary>
		/// One entry per visible tile with its texts, colour, size, rows and group; choosing it runs
		/// the tile's field.
		/// </summary>
		private static void TileView(TileViewController controller, Screen screen)
		{
			screen.DefaultCommand = controller.TileSelectedCommand;
#pragma warning disable 618
			var tiles = controller.Tiles.ToList();
#pragma warning restore 618
			foreach (var tile in controller.TileDataSource)
			{
				if (!tile.Visible)
					continue;
				var texts = new[] { tile.Text1, tile.Text2, tile.Text3, tile.Text4 }.Where(item => !string.IsNullOrEmpty(item));
				screen.Items.Add(new ScreenItem
				{
					Text = string.Format("{0} (colour {1}, size {2}, rows {3}, group {4})", string.Join(" | ", texts), tile.Color ?? "-", tile.Size, tile.Rows, tile.Group),
					Value = tiles.FirstOrDefault(item => item.Field == tile.Field),
				});
			}
		}

		/// <summary>
		/// The page size, then one entry per row with its tile (the item view's tile detail);
		/// choosing it taps the tile.
		/// </summary>
		private static void TileList(TileListController controller, Screen screen)
		{
			screen.Watch = new[] { TileListController.ItemsMvvmProperty };
			screen.Lines.Add(string.Format("page {0} rows x {1} columns", controller.GetCurrentRowsPerPage(), controller.GetCurrentColumnsPerPage()));
			screen.DefaultCommand = new CoreUICommand<TileController>(controller, (c, p) => p.ClickedCommand.Execute(), (c, p) => p != null);
			if (controller.ItemsMvvm == null)
				return;

			foreach (var item in controller.ItemsMvvm)
			{
				if (item.Controller == null)
					continue;
				screen.Items.Add(new ScreenItem { Text = Summary(item.Controller, screen), Value = item.Controller });
			}
		}

		#endregion

		#region Chart and gauge

		/// <summary>
		/// The chart's settings, then its series: one entry per row with X, Y (and the dimension);
		/// choosing a row opens its detail.
		/// </summary>
		private static void Chart(ChartController controller, Screen screen)
		{
			screen.Watch = new[] { ChartController.ChartDataSourceProperty };
			screen.DefaultCommand = controller.RowSelectedCommand;
			screen.Lines.Add(string.Format("type {0}: x {1} ({2}), y {3} ({4}), dimension {5}",
				controller.ChartType, controller.LabelField, controller.XAxisIsNumeric ? "numeric" : "text",
				controller.ValueField, controller.YAxisIsNumeric ? "numeric" : "text", controller.DimensionField ?? "-"));
			screen.Lines.Add(string.Format("colours {0}; legend {1}, labels {2}, 3D {3}, animation {4}",
				controller.ChartColors == null ? "-" : string.Join(", ", controller.ChartColors), YesNo(controller.ShowLegend), YesNo(controller.ShowLabels), YesNo(controller.Style3D), YesNo(controller.StartAnimation)));
			if (controller.ChartDataSource == null)
				return;

			foreach (var point in controller.ChartDataSource)
			{
				string text = string.Format(CultureInfo.InvariantCulture, "{0} -> {1}", point.X, point.Y);
				if (controller.DimensionField != null)
					text += string.Format(CultureInfo.InvariantCulture, " (size {0})", point.Dimension);
				screen.Items.Add(new ScreenItem { Text = text, Value = point.GetRow() });
			}
		}

		/// <summary>
		/// Value, minimum and maximum, and the coloured ranges (the one holding the value marked).
		/// </summary>
		private static void Gauge(GaugeController controller, Screen screen)
		{
			screen.Watch = new[] { "Value", "MinValue", "MaxValue" };
			screen.Lines.Add(string.Format(CultureInfo.InvariantCulture, "value {0} (min {1}, max {2})", controller.Value, controller.MinValue, controller.MaxValue));
			foreach (var range in controller.Ranges)
			{
				bool holds = controller.Value >= range.Start && controller.Value <= range.End;
				screen.Lines.Add(string.Format(CultureInfo.InvariantCulture, "range {0}-{1}: {2}{3}", range.Start, range.End, range.Color, holds ? " <- value" : ""));
			}
		}

		#endregion

		#region Scheduler

		/// <summary>
		/// The span of the current view, then its events; "next"/"previous" move the date, "move N
		/// yyyy-MM-dd HH:mm" moves event N (keeping its length) and saves its row.
		/// </summary>
		private static void Scheduler(SchedulerController controller, Screen screen)
		{
			screen.Watch = new[] { SchedulerController.CurrentDateProperty, SchedulerController.CurrentSchedulerViewProperty };
			screen.DefaultCommand = controller.RowSelectedCommand;
			var span = SchedulerController.GetDateSpan(controller.CurrentDate, controller.CurrentSchedulerView);
			screen.Lines.Add(string.Format("{0} view of {1:yyyy-MM-dd}: {2:yyyy-MM-dd HH:mm} to {3:yyyy-MM-dd HH:mm}",
				controller.CurrentSchedulerView, controller.CurrentDate, span.StartDate, span.EndDate));

			var events = controller.GetEvents(span);
			foreach (var item in events)
			{
				screen.Items.Add(new ScreenItem
				{
					Text = string.Format("{0:yyyy-MM-dd HH:mm} - {1:yyyy-MM-dd HH:mm} {2}{3}", item.Start, item.End, item.Title, item.Done == true ? " (done)" : ""),
					Value = item.row,
				});
			}

			screen.Commands.Add(new ScreenCommand { Word = "next", Command = new CoreUICommand(controller, c => controller.SetNextDate()) });
			screen.Commands.Add(new ScreenCommand { Word = "previous", Command = new CoreUICommand(controller, c => controller.SetPreviousDate()) });
			if (events.Length > 0)
			{
				screen.Commands.Add(new ScreenCommand
				{
					Word = "move",
					ParameterType = typeof(string),
					Command = new CoreUICommand<string>(controller, (c, p) =>
					{
						var parts = (p ?? "").Split(new[] { ' ' }, 2);
						int number;
						DateTime start;
						if (parts.Length != 2 || !int.TryParse(parts[0], out number) || number < 1 || number > events.Length
							|| !DateTime.TryParseExact(parts[1].Trim(), "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out start))
						{
							ConsoleUI.Current.WriteLine("(move needs an event number and yyyy-MM-dd HH:mm)");
							return;
						}
						controller.MoveEvent(events[number - 1].row, start);
					}),
				});
			}
		}

		#endregion

		#region Web and map

		private static void Web(WebController controller, Screen screen)
		{
			screen.Lines.Add("url: " + (controller.Url == null ? "-" : controller.Url.ToString()));
		}

		/// <summary>
		/// The address and its coordinates (from the row, or geocoded); the commands open it in
		/// the device's maps or for directions.
		/// </summary>
		private static void Map(MapController controller, Screen screen)
		{
			screen.Lines.Add("address: " + controller.Address);
			screen.Lines.Add(controller.Title);
			screen.Lines.Add(controller.SubTitle);

			var coordinate = coordinates.GetValue(controller, item => item.GetCoordinateAsync());
			if (!coordinate.IsCompleted)
			{
				screen.Lines.Add("coordinates: ...");
				screen.Pending.Add(coordinate);
			}
			else if (coordinate.Status != TaskStatus.RanToCompletion)
				screen.Lines.Add("coordinates: not found (" + coordinate.Exception.GetBaseException().Message + ")");
			else if (coordinate.Result == null)
				screen.Lines.Add("coordinates: not found");
			else
				screen.Lines.Add(string.Format(CultureInfo.InvariantCulture, "coordinates: {0}, {1}", coordinate.Result.Value.Latitude, coordinate.Result.Value.Longitude));
		}

		#endregion

		#region Switcher

		/// <summary>
		/// A button on its own: its caption and the text of its info field.
		/// </summary>
		private static void SwitcherButton(SwitcherButtonController controller, Screen screen)
		{
			screen.Watch = new[] { DataController.TableProperty };
			var field = controller.GetInfoField();
			if (field != null && controller.Row != null)
				screen.Lines.Add(string.Format("{0}: {1}", field.GetCaption(controller.Row), field.GetDisplayText(controller.Row, 0)));
		}

		private static void SwitcherList(SwitcherListController controller, Screen screen)
		{
			screen.Watch = new[] { SwitcherListController.ItemsMvvmProperty };
			screen.DefaultCommand = controller.ItemSelectedCommand;
			if (controller.ItemsMvvm == null)
				return;
			foreach (var item in controller.ItemsMvvm)
				screen.Items.Add(new ScreenItem { Text = item.Title, Value = item });
		}

		#endregion

		private static string YesNo(bool value)
		{
			return value ? "yes" : "no";
		}
	}
}
