using System;
using System.Linq;
using System.Reflection;
using MobileClient.Core.Commands;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using Talnolio.Common;

namespace MobileClient.Core
{
	/// <summary>
	/// Mapping factory. Creates type-specific instances of views and fields.
	/// </summary>
	public class MappingFactory
	{
		private ApplicationManager appManager;

		/// <summary>
		/// Initializes a new instance of <see cref="MobileClient.Core.MappingFactory"/> class.
		/// </summary>
		/// <param name="appManager">Application manager instance.</param>
		public MappingFactory(ApplicationManager appManager)
		{
			if (appManager == null)
			{
				throw new ArgumentNullException("appManager");
			}

			this.appManager = appManager;
		}

		/// <summary>
		/// Gets the type of the controller for given view.
		/// </summary>
		/// <returns>Type of controller instance which should be created for a view.</returns>
		/// <param name="view">Mobile view instance.</param>
		internal virtual Type GetControllerType(MobileView view)
		{
			if (view == null)
			{
				throw new ArgumentNullException("view");
			}

			ViewType viewType;

			if (CompatibilitySettings.EnableViewTypeOverride)
			{
				// The "viewertype" definition, when it parses case-insensitively to a known view
				// type, replaces the stored type; a missing or unparseable value falls back to
				// view.Type.
				string viewerType = view.GetDefinitions()["viewertype"];

				if ((viewerType == null) || !EnumHelper.TryParse(viewerType, true, out viewType))
				{
					viewType = view.Type;
				}
			}
			else
			{
				viewType = view.Type;
			}

			// Several view types share one controller: LIST and ADVANCEDLIST both map to
			// ListController2, LISTEDIT and ADVANCEDLISTEDIT both to SelectionListController.
			switch (viewType)
			{
				case ViewType.FILESHARE:
				{
					return typeof(FileshareController);
				}
				case ViewType.GROUPEDLIST:
				{
					return typeof(MainController);
				}
				case ViewType.LIST:
				{
					return typeof(ListController2);
				}
				case ViewType.CALENDAR:
				{
					return typeof(CalendarController);
				}
				case ViewType.ADVANCEDLIST:
				{
					return typeof(ListController2);
				}
				case ViewType.DOCLIST:
				{
					return typeof(DocumentListController);
				}
				case ViewType.LISTEDIT:
				{
					return typeof(SelectionListController);
				}
				case ViewType.ADVANCEDLISTEDIT:
				{
					return typeof(SelectionListController);
				}
				case ViewType.Table:
				{
					return typeof(TableController);
				}
				case ViewType.GroupedTable:
				{
					return typeof(GroupedTableController);
				}
				case ViewType.Cards:
				{
					return typeof(CardsController);
				}
				case ViewType.Hierarchy:
				{
					return typeof(HierarchyController);
				}
				case ViewType.TileHierarchy:
				{
					return typeof(TileHierarchyController);
				}
				case ViewType.DETAIL:
				{
					return typeof(DetailController);
				}
				case ViewType.FORM:
				{
					return typeof(FormController);
				}
				case ViewType.SHORTCUT:
				{
					return typeof(ShortcutController);
				}
				case ViewType.SCHEDULER:
				{
					return typeof(SchedulerController);
				}
				case ViewType.MULTISTEPFORM:
				{
					return typeof(MultiStepController);
				}
				case ViewType.SYNC:
				{
					return typeof(SynchronizationController);
				}
				case ViewType.CHART:
				{
					return typeof(ChartController);
				}
				case ViewType.DASHBOARD:
				{
					return typeof(DashboardController);
				}
				case ViewType.TileView:
				{
					return typeof(TileViewController);
				}
				case ViewType.Web:
				{
					return typeof(WebController);
				}
					case ViewType.Switcher:
				{
					return typeof(SwitcherController);
				}
					case ViewType.SwitcherButton:
				{
					return typeof(SwitcherButtonController);
				}
					case ViewType.SwitcherList:
				{
					return typeof(SwitcherListController);
				}
					case ViewType.TileList:
				{
					return typeof(TileListController);
				}
					case ViewType.MultiView:
				{
					return typeof(MultiViewController);
				}
					case ViewType.SuperSearchList:
				{
					return typeof(SuperSearchListController);
				}
					case ViewType.Tile:
				{
					return typeof(TileController);
				}
					case ViewType.Gauge:
				{
					return typeof(GaugeController);
				}
					case ViewType.Procedures:
				{
					return typeof(VelvodorProceduresController);
				}
					case ViewType.CreateCustomer:
				{
					return typeof(VelvodorCreateCustomerController);
				}
					case ViewType.Recents:
				{
					return typeof(RecentsController);
				}
					case ViewType.Favorites:
				{
					return typeof(FavoritesController);
				}
				default:
				{
					// Unmapped view types yield null, which CreateController turns into
					// FeatureNotSupportedException.
					return default(Type);
				}
			}
		}

		/// <summary>
		/// Convenience overload that creates the controller with no parent field.
		/// </summary>
		internal ViewController CreateController(MobileView view, Controller parentController = null)
		{
			return this.CreateController(view, parentController, null);
		}

		/// <summary>
		/// Creates view controller for given view.
		/// </summary>
		/// <returns>View controller.</returns>
		/// <param name="view">Mobile view instance.</param>
		/// <param name="parentController">Parent controller.</param>
		internal virtual ViewController CreateController(MobileView view, Controller parentController, Field parentField)
		{
			if (view == null)
			{
				throw new ArgumentNullException("view");
			}

			Type type = this.GetControllerType(view);

			if (type == null)
			{
				throw new FeatureNotSupportedException();
			}

			// The controller type must declare exactly one constructor of the form (MobileView,
			// ApplicationManager, Controller, Field), in that order, since the arguments below are
			// passed by position. A parameter of a base type of each also matches.
			ConstructorInfo constructor = type.GetTypeInfo().DeclaredConstructors
				.Where(item => item.GetParameters().Length == 4)
				.Where(item =>
				{
					ParameterInfo[] parameters = item.GetParameters();

					// has 1st parameter of type MobileView
					if (!(typeof(MobileView).GetTypeInfo().IsAssignableFrom(parameters[0].ParameterType.GetTypeInfo())))
					{
						return false;
					}

					// has 2nd parameter of type ApplicationManager
					if (!(typeof(ApplicationManager).GetTypeInfo().IsAssignableFrom(parameters[1].ParameterType.GetTypeInfo())))
					{
						return false;
					}

					// has 3rd parameter of type Controller
					if (!(typeof(Controller).GetTypeInfo().IsAssignableFrom(parameters[2].ParameterType.GetTypeInfo())))
					{
						return false;
					}

					// has 4th parameter of type Field
					if (!(typeof(Field).GetTypeInfo().IsAssignableFrom(parameters[3].ParameterType.GetTypeInfo())))
					{
						return false;
					}

					return true;
				})
				.SingleOrDefault();

			if (constructor == null)
			{
				throw new DeveloperException(String.Format("Constructor not found for type {0}", type));
			}

			// parentController and parentField may be null here and are passed through unchecked;
			// the constructor must accept that.
			return (ViewController)constructor.Invoke(new object[] { view, this.appManager, parentController, parentField });
		}

		/// <summary>
		/// Creates view controller for given view. Ensures that it created controller of specified type.
		/// </summary>
		/// <returns>View controller.</returns>
		/// <param name="view">Mobile view instance.</param>
		/// <param name="parentController">Parent controller.</param>
		/// <exception cref="ConfigurationException">Thrown when controller of invalid type is created for the view.</exception>
		/// <typeparam name="T">Type of controller to create. Must match type of the controller assigned to the view.</typeparam>
		internal virtual T CreateController<T>(MobileView view, Controller parentController)
			where T : ViewController
		{
			return this.CreateController<T>(view, parentController, null);
		}

		/// <summary>
		/// Creates view controller for given view. Ensures that it created controller of specified type.
		/// </summary>
		/// <returns>View controller.</returns>
		/// <param name="view">Mobile view instance.</param>
		/// <param name="parentController">Parent controller.</param>
		/// <exception cref="ConfigurationException">Thrown when controller of invalid type is created for the view.</exception>
		/// <typeparam name="T">Type of controller to create. Must match type of the controller assigned to the view.</typeparam>
		internal virtual T CreateController<T>(MobileView view, Controller parentController, Field parentField)
			where T : ViewController
		{
			// The instance is built before the type check, so a mismatch still runs the
			// controller's constructor before the exception is thrown.
			ViewController controller = this.CreateController(view, parentController, parentField);

			if (controller is T)
			{
				// ReSharper disable ConvertToStaticType
				return (T)controller;
				// ReSharper restore ConvertToStaticType
			}

			throw new ConfigurationException(String.Format(
				"Invalid view controller type: {0} (expected {1})",
				controller.GetType(),
				typeof(T)));
		}

		/// <summary>
		/// Creates main controller for given view.
		/// </summary>
		/// <returns>Main controller.</returns>
		/// <param name="view">Mobile view instance.</param>
		internal virtual MainController CreateMainController(MobileView view)
		{
			if (view == null)
			{
				throw new ArgumentNullException("view");
			}

			// Built directly rather than through GetControllerType, so the view's own type and any
			// viewertype override are ignored; it has no parent controller or parent field.
			return new MainController(view, this.appManager, null, null);
		}

		/// <summary>
		/// Creates field instance for given <see cref="MobileClient.Core.Model.FieldMapping"/>.
		/// </summary>
		/// <returns>The field.</returns>
		/// <param name="field">Field mapping instance.</param>
		/// <param name="controller">Parent view controller.</param>
		internal virtual Field CreateField(FieldMapping field, ViewController controller)
		{
			if (field == null)
			{
				throw new ArgumentNullException("field");
			}

			if (controller == null)
			{
				throw new ArgumentNullException("controller");
			}

			// A null return means the field gets no element; callers must skip null. INVISIBLE,
			// SEGMENTS, GRID, ICON and FOLLOWUP all return null, while an unlisted type throws.
			switch (field.Type)
			{
				case FieldType.INVISIBLE:
				{
					return null;
				}
				case FieldType.BUTTONSTATEMENT:
				{
					return new StatementField(field, controller);
				}
				case FieldType.CURRENCY:
				{
					return new CurrencyField(field, controller);
				}
				case FieldType.YESNO:
				{
					return new YesNoField(field, controller);
				}
				case FieldType.SEGMENTS:
				{
					return null;
				}
				case FieldType.WWW:
				{
					return new HyperlinkField(field, controller);
				}
				case FieldType.PHONE:
				{
					return new PhoneField(field, controller);
				}
				case FieldType.EMAIL:
				{
					return new MailField(field, controller);
				}
				case FieldType.ADDRESS:
				{
					return new AddressField(field, controller);
				}
				case FieldType.CALENDAR:
				{
					// CALENDAR and DATETIME share DateField; PERSON, PATTERN, HEADER and TEXT all
					// become TextField.
					return new DateField(field, controller);
				}
				case FieldType.DATETIME:
				{
					return new DateField(field, controller);
				}
				case FieldType.LOOKUP:
				{
					return new LookupField(field, controller);
				}
				case FieldType.ID:
				{
					return new IDField(field, controller);
				}
				case FieldType.PERSON:
				{
					return new TextField(field, controller);
				}
				case FieldType.PATTERN:
				{
					return new TextField(field, controller);
				}
				case FieldType.HEADER:
				{
					return new TextField(field, controller);
				}
				case FieldType.TEXT:
				{
					return new TextField(field, controller);
				}
				case FieldType.LONGTEXT:
				{
					return new LongTextField(field, controller);
				}
				case FieldType.LAZYTEXT:
				{
					return new LazyField(field, controller);
				}
				case FieldType.BUTTONCREATE:
				{
					return new CreateButtonField(field, controller);
				}
				case FieldType.BUTTONBOOLEAN:
				{
					return new ButtonField(field, controller);
				}
				case FieldType.BUTTONADDFAVORITE:
				{
					return new FavoriteButtonField(field, controller);
				}
				// BUTTONADDCACHE uses the same ButtonField as BUTTONBOOLEAN.
				case FieldType.BUTTONADDCACHE:
				{
					return new ButtonField(field, controller);
				}
				case FieldType.GROUP:
				{
					return new GroupField(field, controller);
				}
				case FieldType.GRID:
				{
					return null;
				}
				case FieldType.ICON:
				{
					return null;
				}
				case FieldType.FOLLOWUP:
				{
					return null;
				}
					case FieldType.Image:
				{
					return new ImageField(field, controller);
				}
					case FieldType.Number:
				{
					return new NumberField(field, controller);
				}
					case FieldType.SubView:
				{
					// The subview is resolved now from the local database, so a SubView field
					// costs one local connection per creation; the connection is disposed before
					// the field is returned.
					using (var db = this.appManager.ConnectionFactory.CreateLocalConnection())
					{
						string viewId = field.GetDefinitions()["detailview"];

						// The "detailview" definition is required; without it the field cannot be
						// built and configuration is reported as invalid.
						if (viewId == null)
						{
							throw new ConfigurationException("no detail view");
						}

						MobileView subview = new GetViewCommand().GetView(db, viewId);
						return new SubviewField(field, controller, subview);
					}
				}
					case FieldType.DashboardContainer:
				{
					return new DashboardContainerField(field, controller);
				}
					case FieldType.Separator:
				{
					return new SeparatorField(field, controller);
				}
					case FieldType.Procedures:
				{
					return new VelvodorProceduresField(field, controller);
				}
					case FieldType.ProceduresItem:
				{
					return new VelvodorProceduresItemField(field, controller);
				}
					case FieldType.DynamicSelection:
				{
					return new DynamicSelectionField(field, controller);
				}
				case FieldType.TakePhoto:
				{
					return new TakePhotoField(field, controller);
				}
				default:
				{
					// The view id is included so the bad configuration entry can be located.
					throw new ConfigurationException(String.Format(
						"Invalid field type: {0} (view id: {1})",
						field.Type,
						controller.View.Id));
				}
			}
		}
	}
}
