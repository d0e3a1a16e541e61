/*
 * Drives the application's main screen. It exposes its subview fields as menu entries, quick links
 * and tiles, together with commands that open search, settings, the application list and child
 * screens. A subview field counts only when the mapping factory finds a controller type for its
 * target view and the OS manager supports that type. Tiles and the SuperSearchController property
 * are built on first access and cached afterwards. The constructor wires the commands and
 * subscribes to task start and completion, so that CurrentTask is updated on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Controllers.Tiles;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.Resources;
using MobileClient.Core.Tasks;
using MobileClient.Core.UICommands;

namespace MobileClient.Core.Controllers
{
	public class MainController : Abstract.ViewController
	{
		#region Fields on view

		/// <summary>
		/// Recomputed on every access, and each call queries the mapping factory again. MenuFields
		/// and QuickLinkFields both build on this.
		/// </summary>
		public FieldCollection SubViewFields
		{
			get
			{
				var result = new FieldCollection();
				foreach (var field in Fields.OfType<SubviewField>())
				{
					var view = field.TargetView;
					var type = AppManager.MappingFactory.GetControllerType(view);
					if (type == null || !ApplicationManager.OSManager.IsControllerSupported(type)) continue;

					result.Add(field);
				}
				return result;
			}
		}

		public FieldCollection MenuFields { get { return SubViewFields; } }

		public FieldCollection QuickLinkFields
		{
			get
			{
				var result = new FieldCollection();
				foreach (var field in SubViewFields.OfType<SubviewField>())
				{
					// The quick-link flag is read from the field's definitions first, then from
					// the target view's definitions. It defaults to true when neither sets it.
					if (field.Definitions.GetBool("isquicklink") ?? field.TargetView.GetDefinitions().GetBool("isquicklink") ?? true) result.Add(field);
				}
				return result;
			}
		}

		private IEnumerable<Tile> tiles;
		public IEnumerable<Tile> Tiles
		{
			get
			{
				if (tiles == null)
				{
					var collection = new List<Tile>();

					// One configuration connection is shared by every tile built here and is
					// disposed once the loop ends.
					using (IConnection connection = CreateConfigConnection())
					{
						foreach (var field in Fields.OfType<MappedField>())
						{
							// Subview tiles use the same support check as SubViewFields. Button
							// fields always get a tile.
							if (field is SubviewField)
							{
								var type = AppManager.MappingFactory.GetControllerType(((SubviewField)field).TargetView);
								if (type == null || !ApplicationManager.OSManager.IsControllerSupported(type)) continue;

								collection.Add(new Tile(field, connection));
							}

							if (field is ButtonField) collection.Add(new Tile(field, connection));
						}
					}

					tiles = collection;
				}

				return tiles;
			}
		}
		#endregion

		private SuperSearchController superSearchController;
		public SuperSearchController SuperSearchController
		{
			get
			{
				if (superSearchController == null) superSearchController = new SuperSearchController(AppManager, this, null);

				return superSearchController;
			}
		}

		#region CurrentTask
		private MobileTask currentTask;

		public MobileTask CurrentTask
		{
			get { return currentTask; }
			private set
			{
				currentTask = value;
				OnPropertyChanged("CurrentTask");
			}
		}
		#endregion

		#region Commands
		public CoreUICommand<string> ShowSuperSearchCommand { get; private set; }
		public CoreUICommand ShowSettingsCommand { get; private set; }
		public CoreUICommand ShowApplicationListCommand { get; private set; }
		public CoreUICommand<MobileView> SubViewSelectedCommand { get; private set; }
		public CoreUICommand<Field> SubViewFieldSelectedCommand { get; private set; }
		public CoreUICommand<Tile> TileSelectedCommand { get; private set; }
		#endregion

		#region Constructors

		internal MainController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
			: base(view, appManager, parentController, parentField)
		{
			ShowSuperSearchCommand = new CoreUICommand<string>(this,
				(c, p) =>
				{
					ValidateActionHandler();
					// Each invocation builds a new search controller, separate from the cached
					// SuperSearchController property. A non-null argument pre-fills the query.
					var superSearchController = new SuperSearchController(AppManager, this, null);
					if (p != null) superSearchController.SearchQuery = p;
					ActionHandler.ShowController(superSearchController);
				}
			);

			ShowSettingsCommand = new CoreUICommand(this,
				(c) =>
				{
					ValidateActionHandler();
					ActionHandler.ShowController(new SettingsController(AppManager, this, null));
				}
			);

			ShowApplicationListCommand = new CoreUICommand(this,
				(c) =>
				{
					// Leaving for the application list is refused while an UpdateSyncTask is
					// running, and an info message is shown instead.
					if (AppManager?.TaskManager.FindTask(typeof(MobileClient.Core.Tasks.UpdateSyncTask)) != null)
					{
						ServiceLocator.MessageBoxService.ShowMessageAsync(CoreResources.Info, CoreResources.UnableToLogoutDuringSync);
						return;
					}

					ApplicationManager.ShowApplicationListController();
				}
			);

			SubViewSelectedCommand = new CoreUICommand<MobileView>(this,
				(c, p) =>
				{
					if (p == null) throw new ArgumentNullException("p");

					ValidateActionHandler();
					var childController = AppManager.MappingFactory.CreateController(p, this);
					// The child starts from this controller's history.
					childController.InitMvvm(HistoryMvvm);
					ActionHandler.ShowController(childController);
				}, (c, p) => p != null);

			SubViewFieldSelectedCommand = new CoreUICommand<Field>(this,
				(c, p) =>
				{
					if (p == null) throw new ArgumentNullException("p");

					// Fields that are not action fields are ignored. The action gets a null row
					// because the main screen has no current row.
					if (p is IActionField) ((IActionField)p).Action(null);
				}, (c, p) => p != null);

			TileSelectedCommand = new CoreUICommand<Tile>(this,
				(c, p) =>
				{
					if (p == null) throw new ArgumentNullException("p");

					if (p.Field is IActionField) ((IActionField)p.Field).Action(null);
				}, (c, p) => p != null);

			// Task events are marshalled onto the main thread before CurrentTask is set. Any
			// task's completion clears CurrentTask, even if another task is still running.
			AppManager.TaskManager.TaskStarted += delegate(object s, TaskStatusEventArgs e) { ApplicationManager.OSManager.Run(() => { CurrentTask = e.Task; }, ThreadType.MainThread); };
			appManager.TaskManager.TaskCompleted += delegate(object s, TaskStatusEventArgs e) { ApplicationManager.OSManager.Run(() => { CurrentTask = null; }, ThreadType.MainThread); };
		}
		#endregion
	}
}
