/*
 * Presents a data table as a selectable list of row view models and routes row taps to a detail
 * controller shown in a dashboard container. The constructor reads display options from the view
 * definitions and builds three row commands that refuse null and DataRow.Empty. It also rebuilds
 * ListDataSource whenever the Table property changes. A row tap stores the row's key, then lets
 * the event handler, a list action field, and finally a detail or edit controller handle it, in
 * that order. At most one detail controller is tracked, and showing a new one hides the previous
 * one first.
 */
using System;
using System.Linq;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.UICommands;
using MobileClient.Core.ViewModels;
using MobileClient.Core.ViewModels.Button;
using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
	public class ListController : Abstract.DataController
	{
		#region Fields
		/// <summary>
		/// The detail controller currently shown in TargetDashboardContainer. A non-null value
		/// means a row is selected, and HideDetailController resets it to null.
		/// </summary>
		private Controller currentDetailController;

		private ViewModelCollection<ListRowViewModel> listDataSource;
		#endregion

		public const string ListDataSourceProperty = "ListDataSource";

		#region Properties

		public bool UseThreePartCells { get; private set; }
		public virtual bool EnableSelection { get; private set; }
		public virtual bool ShowSearchField { get; private set; }
		public object RowBackgroundColor { get; private set; }
		public object HeaderBackgroundColor { get; private set; }
		public string TargetDashboardContainer { get; private set; }

		public CoreUICommand<DataRow> RowSelectedCommand { get; private set; }
		public CoreUICommand<DataRow> RowLongSelectedCommand { get; private set; }
		public CoreUICommand<DataRow> RowUnselectedCommand { get; private set; }

		public ViewModelCollection<ListRowViewModel> ListDataSource
		{
			get { return listDataSource; }
			set
			{
				// Reassigning the same collection instance raises no notification, so bound views
				// are not rebound for nothing.
				if (listDataSource == value) return;

				listDataSource = value;

				OnPropertyChanged(ListDataSourceProperty);
			}
		}

		public bool IsRowSelected
		{
			get { return currentDetailController != null; }
		}

		public bool AllowDirectEditFromList { get; private set; }
		#endregion

		#region Constructors

		internal ListController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
			: this(view, false, appManager, parentController, parentField) { }

		internal ListController(MobileView view, bool isVirtual, ApplicationManager appManager, Controller parentController, Field parentField)
			: base(view, isVirtual, appManager, parentController, parentField)
		{
			// Three-part cells shift the title and subtitle field positions up by one and make
			// GetFrontField usable.
			UseThreePartCells = Definitions.GetBoolDefault("THREEPARTCELLS", false);
			EnableSelection = Definitions.GetBoolDefault("enableselection", false);
			ShowSearchField = Definitions.GetBoolDefault("showsearchfield", false);
            AllowDirectEditFromList = Definitions.GetBoolDefault("allowdirecteditfromlist", false);

			var rowBackgroundColor = Definitions["rowbackgroundcolor"];
			// The color is converted by the OS manager only when the definition is present;
			// otherwise the property stays null.
			if (rowBackgroundColor != null) RowBackgroundColor = ApplicationManager.OSManager.GetColor(rowBackgroundColor);

			var headerBackgroundColor = Definitions["headerbackgroundcolor"];
			if (headerBackgroundColor != null) HeaderBackgroundColor = ApplicationManager.OSManager.GetColor(headerBackgroundColor);

			TargetDashboardContainer = Definitions["targetcontainer"];

			// Each can-execute predicate rejects null and DataRow.Empty, which the row handlers
			// would otherwise turn into exceptions.
			RowSelectedCommand = new CoreUICommand<DataRow>(this, (c, p) => RowSelected(p), (c, p) => p != null && p != DataRow.Empty);
			RowLongSelectedCommand = new CoreUICommand<DataRow>(this, (c, p) => RowLongSelected(p), (c, p) => p != null && p != DataRow.Empty);
			RowUnselectedCommand = new CoreUICommand<DataRow>(this, (c, p) => RowUnselected(p), (c, p) => p != null && p != DataRow.Empty);

			// The row view models are rebuilt whenever Table is reported as changed, so the list
			// follows table reloads.
			PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
			{
				if (e.PropertyName == TableProperty) RefreshDataSource();
			};

			// The initial build covers a table that is already set when the constructor runs.
			RefreshDataSource();

			UpdateButtons();
		}

		protected override void LoadButtons()
		{
			base.LoadButtons();

			if (CanAdd)
			{
				var addButton = new ButtonViewModel(AddRowCommand, "ButtonIconAdd", "ButtonIconAdd");

				Buttons.Add(addButton);
			}
		}

		private void RefreshDataSource()
		{
			// Wraps Table.Rows with a factory that creates one ListRowViewModel per row. A null
			// table gives a null source, not an empty one.
			ListDataSource = Table != null ? new ViewModelCollection<DataRow, ListRowViewModel>(Table.Rows, row => new ListRowViewModel(this, row)) : null;
		}
		#endregion

		#region Methods

		public void ShowDetailController(Controller detailController)
		{
			if (detailController == null) throw new ArgumentNullException("detailController");

			// Hiding first leaves only one child in the target container and keeps
			// currentDetailController pointing at the one now shown.
			HideDetailController();

			MvvmShowChildController(detailController, TargetDashboardContainer);

			currentDetailController = detailController;
		}

		public void HideDetailController()
		{
			if (currentDetailController != null)
			{
				MvvmHideChildController(currentDetailController, TargetDashboardContainer);

				currentDetailController = null;
			}
		}

		public void HideAllChildren()
		{
			HideDetailController();
		}

		protected virtual void RowSelected(DataRow row)
		{
			if (row == null) throw new ArgumentNullException("row");
			if (row == DataRow.Empty) throw new ArgumentException("row");

			// The key is stored only when the view names a key column and the row's table actually
			// contains it.
			if (View.KeyColumn != null && row.ParentTable.Columns.Contains(View.KeyColumn)) JsSelectPkValue = row[View.KeyColumn];

			// A true result means the event handler has dealt with the selection, so no action
			// field or detail controller is used.
			if (EventHandler.OnItemSelected(row)) return;

			// A list action field takes precedence over opening a detail controller.
			var listActionField = GetListActionField();
			if (listActionField != null)
			{
				listActionField.Action(row);
				return;
			}

			var controller = ArchitectureHelper.GetDetailController(this, row);

			// With direct edit enabled, the detail controller is not shown. An edit controller
			// built in Normal mode from its view and definitions is shown in its place.
			if (AllowDirectEditFromList && controller is DetailController)
			{
				var detail = controller as DetailController;
				var childView = detail.View;
				var childDefinitions = detail.Definitions;
				var editController = ArchitectureHelper.GetEditController(detail, childView, childDefinitions,DetailControllerMode.Normal);

				ShowDetailController(editController);
			}
			else if (controller != null) ShowDetailController(controller);
		}

		protected virtual void RowLongSelected(DataRow row)
		{
			if (row == null) throw new ArgumentNullException("row");
			if (row == DataRow.Empty) throw new ArgumentException("row");

			ValidateActionHandler();

			// A long press opens the first shortcut subview, if there is one, as a child seeded
			// with this row's history. It does nothing when there is none.
			var shortcutView = SubViews.GetShortcutViews().FirstOrDefault();
			if (shortcutView != null)
			{
				var childController = AppManager.MappingFactory.CreateController(shortcutView, this);
                childController.InitMvvm(GetChildHistory(row));
                ActionHandler.ShowController(childController);
			}
		}

		protected virtual void RowUnselected(DataRow row)
		{
			RowUnselected();
		}

		public void RowUnselected()
		{
			// The key is cleared before the event handler runs, so it is cleared even when the
			// handler takes over the deselection.
			JsSelectPkValue = null;

			if (EventHandler.OnItemDeselected()) return;

			HideDetailController();
		}

		[Obsolete("Use GetTitleField()")]
		public Field GetHeaderField()
		{
			return GetTitleField();
		}

		[Obsolete("Use GetSubtitleField()")]
		public Field GetContentField(int index)
		{
			return GetSubtitleField();
		}

		public virtual Field GetFrontField()
		{
			if (!UseThreePartCells) throw new NotSupportedException("Front field only available when using ThreePartCells");
			// The front field is the first default field that is not a SubviewField.
			return GetDefaultFields().Where(item => !(item is SubviewField)).FirstOrDefault();
		}

		public virtual Field GetTitleField()
		{
			// The non-subview default fields are read in order. With three-part cells they are
			// front (0), title (1) and subtitle (2); otherwise title is 0 and subtitle is 1. A
			// missing position gives null.
			var index = UseThreePartCells ? 1 : 0;
			return GetDefaultFields().Where(item => !(item is SubviewField)).ElementAtOrDefault(index);
		}

		public virtual Field GetSubtitleField()
		{
			var index = UseThreePartCells ? 2 : 1;
			return GetDefaultFields().Where(item => !(item is SubviewField)).ElementAtOrDefault(index);
		}

		public virtual IActionField GetListActionField()
		{
			// When no field has ListAction scope, the first field is used instead. Either way the
			// result is null if the chosen field is not an IActionField.
			var actionField = Fields.Where(item => item.Scope == FieldScope.ListAction).FirstOrDefault() as IActionField;
			if (actionField == null) actionField = Fields.FirstOrDefault() as IActionField;
			return actionField;
		}

		#endregion

		protected override object GetExtendedInfo(DataRow row, ExtendedInfoId extId)
		{
			// Title and subtitle ids are answered through this list's own title and subtitle
			// fields. Every other id goes to the base class.
			if (extId.Prefix == ExtendedInfoIdPrefixes.DisplayTextTitle) return GetTitleField().GetDisplayText(row, 0);
			if (extId.Prefix == ExtendedInfoIdPrefixes.DisplayTextSubtitle)
			{
				var subtitleField = GetSubtitleField();
				return subtitleField != null ? subtitleField.GetDisplayText(row, 0) : null;
			}

			return base.GetExtendedInfo(row, extId);
		}
	}
}
