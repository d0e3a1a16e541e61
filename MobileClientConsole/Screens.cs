/*
 * Turns a controller into a console Screen and prints it. Build makes the caption from the
 * controller's two caption rows, falling back to its type name, and passes an empty Screen to the
 * one render function chosen by the controller's type. That function fills in lines, numbered
 * items, the default command and the watched property paths. Settings and detail controllers then
 * get additional parts, and AddCommands runs last, because it drops the default command and checks
 * the items already added. Render turns the finished Screen into text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.UICommands;
using MobileClient.Data;

namespace MobileClientConsole
{
	/// <summary>
	/// One entry of a screen: opened with the screen's default command, or edited when it is an
	/// input field.
	/// </summary>
	public class ScreenItem
	{
		/// <summary>
		/// Set only for input fields, so the bare label stays available apart from the "label:
		/// value" text.
		/// </summary>
		public string Label { get; set; }
		public string Text { get; set; }
		/// <summary>
		/// The object a command receives when this entry is picked, such as an application, menu
		/// field or data row.
		/// </summary>
		public object Value { get; set; }
		/// <summary>
		/// Null for plain entries; Input sets it to write the typed text back to the controller.
		/// </summary>
		public Action<string> Edit { get; set; }
	}

	/// <summary>
	/// A command word of a screen; ParameterType is the T of a CoreUICommand&lt;T&gt;.
	/// </summary>
	public class ScreenCommand
	{
		public string Word { get; set; }
		public ICoreUICommand Command { get; set; }
		/// <summary>
		/// Null for commands that take no parameter.
		/// </summary>
		public Type ParameterType { get; set; }
	}

	/// <summary>
	/// What the console shows of a controller: caption, text lines, numbered entries, commands,
	/// and the property paths whose changes call for a new print.
	/// </summary>
	public class Screen
	{
		/// <summary>
		/// Every collection starts empty rather than null, so render functions can add to them
		/// directly and Render can loop over them without checks.
		/// </summary>
		public Screen()
		{
			Lines = new List<string>();
			Items = new List<ScreenItem>();
			Commands = new List<ScreenCommand>();
			Watch = new string[0];
			Children = new List<Controller>();
			Pending = new List<System.Threading.Tasks.Task>();
		}

		public string Caption { get; set; }
		public List<string> Lines { get; private set; }
		public List<ScreenItem> Items { get; private set; }
		public List<ScreenCommand> Commands { get; private set; }
		public ICoreUICommand DefaultCommand { get; set; }
		public string[] Watch { get; set; }

		/// <summary>
		/// Controllers shown inside this screen (dashboard containers, views of a multi view,
		/// tiles of a tile list): shown (so they load) while the screen is, and their changes
		/// print it again.
		/// </summary>
		public List<Controller> Children { get; private set; }

		/// <summary>
		/// Work whose result the screen shows when it ends (e.g. a geocoding); it is printed again
		/// then.
		/// </summary>
		public List<System.Threading.Tasks.Task> Pending { get; private set; }

		/// <summary>
		/// Example: caption "Apps", one item "Demo" and a command "start" taking a row print "==
		/// Apps ==", "  1 Demo" and "commands: start N, back".
		/// </summary>
		public string Render()
		{
			var text = new StringBuilder();
			text.AppendLine(string.Format("== {0} ==", Caption));
			foreach (var line in Lines)
				text.AppendLine(line);
			for (int i = 0; i < Items.Count; i++)
				text.AppendLine(string.Format("{0,3} {1}", i + 1, Items[i].Text));
			// " N" asks for an entry number and "[TEXT]" for free text; a command without a
			// parameter shows only its word.
			var words = Commands.Select(item => item.ParameterType == null ? item.Word : item.ParameterType == typeof(string) ? item.Word + " [TEXT]" : item.Word + " N");
			// "back" is always listed last and is never one of Commands, because AddCommands skips
			// GoBackCommand.
			text.Append("commands: " + string.Join(", ", words.Concat(new[] { "back" })));
			return text.ToString();
		}
	}

	/// <summary>
	/// One small render function per controller kind; every other controller shows its caption
	/// and commands.
	/// </summary>
	public static partial class Screens
	{
		public static Screen Build(Controller controller)
		{
			if (controller == null) throw new ArgumentNullException("controller");

			var screen = new Screen();
			// Empty or null caption rows are dropped, so one row shows without a dangling " - ".
			screen.Caption = string.Join(" - ", new[] { controller.CaptionRow1, controller.CaptionRow2 }.Where(item => !string.IsNullOrEmpty(item)));
			// Both rows empty: the controller's class name is shown instead.
			if (screen.Caption == "")
				screen.Caption = controller.GetType().Name;

			// The first matching test wins, so a controller that passes several of these tests is
			// rendered only by the earliest one; a new kind must go above any test it also passes.
			if (controller is ApplicationEditController)
				ApplicationEdit((ApplicationEditController)controller, screen);
			else if (controller is ApplicationListController)
				ApplicationList((ApplicationListController)controller, screen);
			else if (controller is SettingsController)
				Settings((SettingsController)controller, screen);
			else if (controller is TaskController)
				TaskProgress((TaskController)controller, screen);
			else if (controller is SynchronizationController)
				Synchronization((SynchronizationController)controller, screen);
			else if (controller is MainController)
				MainView((MainController)controller, screen);
			else if (controller is SuperSearchController)
				SuperSearch((SuperSearchController)controller, screen);
			else if (controller is FieldFilterController)
				FieldFilters((FieldFilterController)controller, screen);
			else if (controller is FieldFilterItemsController)
				FieldFilterItems((FieldFilterItemsController)controller, screen);
			else if (controller is TableController)
				TableView((TableController)controller, screen);
			else if (controller is GroupedTableController)
				GroupedTable((GroupedTableController)controller, screen);
			else if (controller is CardsController)
				Cards((CardsController)controller, screen);
			else if (controller is EditFieldController)
				FieldEditor((EditFieldController)controller, screen);
			else if (controller is LookupController)
				LookupValues((LookupController)controller, screen);
			else if (controller is MultiStepController)
				MultiStep((MultiStepController)controller, screen);
			else if (controller is DashboardController)
				Dashboard((DashboardController)controller, screen);
			else if (controller is TileViewController)
				TileView((TileViewController)controller, screen);
			else if (controller is TileListController)
				TileList((TileListController)controller, screen);
			else if (controller is SwitcherListController)
				SwitcherList((SwitcherListController)controller, screen);
			else if (controller is SwitcherButtonController)
				SwitcherButton((SwitcherButtonController)controller, screen);
			else if (controller is ChartController)
				Chart((ChartController)controller, screen);
			else if (controller is GaugeController)
				Gauge((GaugeController)controller, screen);
			else if (controller is SchedulerController)
				Scheduler((SchedulerController)controller, screen);
			else if (controller is FavoritesController)
				Favorites((FavoritesController)controller, screen);
			else if (controller is RecentsController)
				Recents((RecentsController)controller, screen);
			else if (controller is ShortcutController)
				Shortcut((ShortcutController)controller, screen);
			else if (controller is LogController)
				Log((LogController)controller, screen);
			else if (controller is DocumentListController)
				DocumentList((DocumentListController)controller, screen);
			else if (controller is DocumentPreviewController)
				DocumentPreview((DocumentPreviewController)controller, screen);
			else if (controller is FileshareController)
				Fileshare((FileshareController)controller, screen);
			else if (controller is DropboxWebController)
				DropboxSignIn((DropboxWebController)controller, screen);
			else if (controller is WebController)
				Web((WebController)controller, screen);
			else if (controller is MapController)
				Map((MapController)controller, screen);
			else if (controller is ListController)
				ListView((ListController)controller, screen);
			else if (controller is VelvodorProceduresController)
				Procedures((VelvodorProceduresController)controller, screen);
			else if (controller is VelvodorCreateCustomerController)
				CreateCustomer((VelvodorCreateCustomerController)controller, screen);
			else if (controller is TileController)
				TileDetail((TileController)controller, screen);
			else if (controller is FormController)
				FormDetail((FormController)controller, screen);
			else if (controller is DetailController)
				Detail((DetailController)controller, screen);
			// These are separate ifs, not part of the chain above, so they add to whatever the
			// chosen render function produced.
			if (controller is SettingsController)
				SettingsPages((SettingsController)controller, screen);

			if (controller is DetailController)
				DetailSwitch((DetailController)controller, screen);

			// Must stay last: it reads the DefaultCommand, Items and Commands that the steps above
			// set.
			AddCommands(controller, screen);
			return screen;
		}

		private static void ApplicationEdit(ApplicationEditController controller, Screen screen)
		{
			screen.Watch = new[] { "AppKey", "AppUsername", "AppPassword" };
			screen.Items.Add(Input(controller.AppKeyLabel, controller.AppKey, value => controller.AppKey = value));
			screen.Items.Add(Input(controller.AppUsernameLabel, controller.AppUsername, value => controller.AppUsername = value));
			// Only asterisks are shown, one per character; a null password shows none.
			screen.Items.Add(Input(controller.AppPasswordLabel, new string('*', (controller.AppPassword ?? "").Length), value => controller.AppPassword = value));
		}

		private static void ApplicationList(ApplicationListController controller, Screen screen)
		{
			screen.Watch = new[] { "Applications" };
			screen.DefaultCommand = controller.StartApplicationCommand;
			foreach (var app in controller.ApplicationsMvvm)
			{
				screen.Items.Add(new ScreenItem
				{
					Text = string.Format("{0} ({1}, {2}, last sync {3})", app.Name, app.ProductKey, app.Username, app.LastAppSyncDate.HasValue ? app.LastAppSyncDate.Value.ToString("yyyy-MM-dd HH:mm:ss") : "-"),
					Value = app.application,
				});
			}
		}

		private static void TaskProgress(TaskController controller, Screen screen)
		{
			screen.Watch = new[] { "TaskResult.Progress", "TaskResult.StatusText" };
			var result = controller.TaskResult;
			if (result == null)
				return;
			// Progress is a fraction; 0.42 prints "42%".
			if (result.HasProgress)
				screen.Lines.Add(string.Format("{0:0}%", result.Progress * 100));
			if (result.HasStatusText && !string.IsNullOrEmpty(result.StatusText))
				screen.Lines.Add(result.StatusText);
		}

		private static void MainView(MainController controller, Screen screen)
		{
			screen.DefaultCommand = controller.SubViewFieldSelectedCommand;
			foreach (var field in controller.MenuFields)
				screen.Items.Add(new ScreenItem { Text = field.GetCaption(null), Value = field });
			MainViewExtras(controller, screen);
		}

		private static void ListView(ListController controller, Screen screen)
		{
			// Watched so the list prints again when the table or data source changes, including
			// when it is first loaded after the null check below.
			screen.Watch = new[] { DataController.TableProperty, ListController.ListDataSourceProperty };
			screen.DefaultCommand = controller.RowSelectedCommand;
			var table = controller.Table;
			if (table == null)
				return;

			var titleField = controller.GetTitleField();
			var subtitleField = controller.GetSubtitleField();
			foreach (var row in ListPage(controller, table, screen))
			{
				// Only non-empty texts of the fields that exist are joined, for example "Smith |
				// Berlin", or just "Smith" when there is no subtitle.
				var texts = new[] { titleField, subtitleField }.Where(item => item != null).Select(item => item.GetDisplayText(row, 0)).Where(item => !string.IsNullOrEmpty(item));
				screen.Items.Add(new ScreenItem { Text = string.Join(" | ", texts), Value = row });
			}
			ListExtras(controller, screen);
		}

		private static void Detail(DetailController controller, Screen screen)
		{
			// The watch is set before the null check so that a detail row arriving later triggers
			// a new print.
			screen.Watch = new[] { DetailController.DetailRowProperty };
			screen.DefaultCommand = controller.FieldSelectedCommand;
			var detailRow = controller.DetailRow;
			if (detailRow == null)
				return;

			DetailFields(controller, detailRow, screen);
		}

		private static ScreenItem Input(string label, string shown, Action<string> edit)
		{
			return new ScreenItem { Label = label, Text = string.Format("{0}: {1}", label, shown), Edit = edit };
		}

		/// <summary>
		/// The controller's public CoreUICommand properties, named by the property without
		/// "Command". Commands without a parameter are listed when they can run now; those with
		/// one when an entry fits it (or it takes a text). The default command and GoBackCommand
		/// ("back") are left out.
		/// </summary>
		private static void AddCommands(Controller controller, Screen screen)
		{
			foreach (var property in controller.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				// Indexers are skipped because GetValue is called without index arguments.
				// GoBackCommand is skipped because Render always offers "back".
				if (!typeof(ICoreUICommand).IsAssignableFrom(property.PropertyType) || property.GetIndexParameters().Length > 0 || property.Name == "GoBackCommand")
					continue;

				var command = property.GetValue(controller) as ICoreUICommand;
				// Skips unset commands, the default command (it runs when an entry is picked), and
				// commands already listed under another property or added by a render function.
				if (command == null || command == screen.DefaultCommand || screen.Commands.Any(item => item.Command == command))
					continue;
				var commandBase = command as CoreUICommandBase;
				// Only commands with the CoreUICommandBase flags can be hidden or disabled this
				// way; other ICoreUICommand types pass this check.
				if (commandBase != null && (!commandBase.IsVisible || !commandBase.IsEnabled))
					continue;

				Type parameterType = null;
				// Walks up the base types to find CoreUICommand<T>; a command deriving from
				// CoreUICommand<DataRow> gets DataRow. It stays null when there is no such base.
				for (var type = command.GetType(); type != null; type = type.BaseType)
				{
					if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(CoreUICommand<>))
						parameterType = type.GetGenericArguments()[0];
				}

				// A command without a parameter must be runnable now. A command taking text is
				// always listed. Any other command needs at least one entry whose Value is of its
				// parameter type.
				if (parameterType == null ? !command.CanExecute(null)
					: parameterType != typeof(string) && !screen.Items.Any(item => parameterType.IsInstanceOfType(item.Value)))
					continue;

				// "StartApplicationCommand" gives the word "startapplication"; a name without the
				// suffix is only lower-cased.
				string word = property.Name.EndsWith("Command", StringComparison.Ordinal) ? property.Name.Substring(0, property.Name.Length - "Command".Length) : property.Name;
				screen.Commands.Add(new ScreenCommand { Word = word.ToLowerInvariant(), Command = command, ParameterType = parameterType });
			}
		}
	}
}
