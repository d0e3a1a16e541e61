/*
 * Lays out child views on a grid of rows and columns and keeps, for each grid container, a stack
 * of the controllers shown in it. The constructor creates one empty stack per container field and
 * registers for changes to the view's entity type. It then reads rows per page, top row index,
 * margin and spacing from the view definitions. LoadInitialControllers builds the controller of
 * each dashboard subview and routes it through MvvmShowDashboardChildController into its
 * container, which shows it and pushes it on that container's stack. MvvmGetChildControllers
 * reports the top of each non-empty stack. Container names must be among those created in the
 * constructor; any other name raises ConfigurationException.
 */
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Commands;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Controllers.Layout;
using MobileClient.Core.Data;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.UICommands;
using MobileClient.Data;
using System;
using MobileClient.Core.Resources;
using MobileClient.Core.Fields.Editors;
using System.Runtime.CompilerServices;
using MobileClient.Core.ViewModels;

namespace MobileClient.Core.Controllers
{
    /// <summary>
    ///     View with multiple columns and rows on different positions
    /// </summary>
	public class DashboardController : ViewController, IEntityHandler
    {
        #region Attributes

        /// <summary>
        /// Nullable so that a missing orientation-specific setting falls back to RowsPerPage in
        /// GetCurrentRowsPerPage.
        /// </summary>
        long? rowsPerPagePortrait;
        long? rowsPerPageLandscape;

        /// <summary>
        /// Defaults to 2 when the "rowsperpage" definition is absent.
        /// </summary>
        public long RowsPerPage { get; private set; }

        public long TopRowIndex { get; private set; }

        public DashboardLayoutManager LayoutManager { get; private set; }

		public long margin { get; private set; }
		public long spacing { get; private set; }

        #endregion

        #region Constructors

        /// <summary>Creates a new instance of DashboardController</summary>
		internal DashboardController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
            : base(view, appManager, parentController, parentField)
        {
            // init navigation stacks
            foreach (var field in GetDashboardContainerFields2())
                navigationStacks[field.FieldName] = new LinkedList<Controller>();

            // register for entity changes on view's entity
			AppManager.EntityManager.Register(this, new[] { View.EntityTypeId });

            // load properties
            RowsPerPage = Definitions.GetIntegerDefault("rowsperpage", 2);
            rowsPerPagePortrait = Definitions.GetInteger("rowsperpage_portrait");
            rowsPerPageLandscape = Definitions.GetInteger("rowsperpage_landscape");
            TopRowIndex = Definitions.GetIntegerDefault("toprowindex", 1);

            // When the compatibility setting is off, margin and spacing are both 0, whatever the
            // definitions say.
            if (CompatibilitySettings.IOSEnableDashboardMargins)
                margin = Definitions.GetIntegerDefault("margin", 10);
            else
                margin = 0;

            if (CompatibilitySettings.IOSEnableDashboardMargins)
				spacing = Definitions.GetIntegerDefault("spacing", 5);
			else
				spacing = 0;

            // Created last, once all layout values above are loaded.
            LayoutManager = new DashboardLayoutManager(this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Chooses rows per page from the device orientation. For example, with rowsperpage 2 and
        /// only rowsperpage_landscape 1 defined, landscape gives 1 and portrait gives 2.
        /// Orientations not listed use the portrait rule.
        /// </summary>
        public long GetCurrentRowsPerPage()
        {
            switch (ApplicationManager.OSManager.Orientation)
            {
                case DisplayOrientation.Landscape:
                case DisplayOrientation.LandscapeFlipped:
                    return rowsPerPageLandscape ?? RowsPerPage;

                case DisplayOrientation.Portrait:
                case DisplayOrientation.PortraitFlipped:
                default:
                    return rowsPerPagePortrait ?? RowsPerPage;
            }
        }

        public IEnumerable<MobileView> GetDashboardViews()
        {
            return Fields.OfType<SubviewField>().Select(item => item.TargetView);
        }

        [System.Obsolete("Use GetDashboardViewFields()")]
        public IEnumerable<SubviewField> GetSubViewFields()
        {
            return Fields.OfType<SubviewField>();
        }

        public IEnumerable<SubviewField> GetDashboardViewFields()
        {
            // Since && binds before ||, this keeps subviews that have both a positive row and a
            // positive column, or that name a DashContainer.
            return Fields.OfType<SubviewField>().Where(item => item.Row > 0 && item.Column > 0 || item.DashContainer != null);
        }

        [System.Obsolete("Use GetDashboardContainerFields2()")]
        public IEnumerable<DashboardContainerField> GetDashboardContainerFields()
        {
            return Fields.OfType<DashboardContainerField>().Where(item => item.Row > 0 && item.Column > 0);
        }

        public IEnumerable<MappedField> GetDashboardContainerFields2()
        {
            // Containers are DashboardContainerFields and subviews without a DashContainer, kept
            // only if they have a positive row and column. A subview that names a container is
            // placed inside that container and gets no stack of its own.
            return Fields.OfType<MappedField>().Where(item => item is DashboardContainerField || item is SubviewField && ((SubviewField)item).DashContainer == null).Where(item => item.Row > 0 && item.Column > 0);
        }

        /// <summary>
        /// Returns the last occupied row, or 0 with no containers. For example, a field at row 1
        /// with height 2 ends on row 2, and a field at row 3 with height 1 ends on row 3, so the
        /// result is 3.
        /// </summary>
        public long GetRowCount()
        {
            var fields = GetDashboardContainerFields2().ToArray();
            if (fields.Length == 0)
                return 0;
            else
                return fields.Max(item => item.Row + item.DashHeight - 1);
        }

        /// <summary>
        /// Same rule as GetRowCount, applied to columns and widths.
        /// </summary>
        public long GetColumnCount()
        {
            var fields = GetDashboardContainerFields2().ToArray();
            if (fields.Length == 0)
                return 0;
            else
                return fields.Max(item => item.Column + item.DashWidth - 1);
        }

        public void EntityChanged(bool deleted)
        {
            // A deletion of the entity navigates back only when the compatibility setting allows
            // it. Other changes are ignored.
            if (deleted && CompatibilitySettings.CloseDashboardOnDelete)
            {
                ActionHandler.GoBack();
            }
        }

        public void LoadInitialControllers()
        {
            ValidateActionHandler();

            ///No need to validate data recordset right now cause subviews not initialized anyway

            foreach (SubviewField field in GetDashboardViewFields())
            {
                try
                {
                    ViewController viewController = field.CreateTargetController(null);
                    // A subview goes into its DashContainer when it names one, otherwise into the
                    // stack keyed by its own field name. If creating or showing one subview
                    // throws, for example when the container is unknown, the catch below drops
                    // that subview and the loop continues with the rest.
                    MvvmShowDashboardChildController(viewController, field.DashContainer ?? field.FieldName);
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Keys compare case-insensitively, so "Main" and "MAIN" reach the same stack.
        /// </summary>
        readonly Dictionary<string, LinkedList<Controller>> navigationStacks = new Dictionary<string, LinkedList<Controller>>(System.StringComparer.OrdinalIgnoreCase);

        LinkedList<Controller> GetNavigationStack(string container)
        {
            if (container == null)
                throw new System.ArgumentNullException("container");

            LinkedList<Controller> stack;
            if (navigationStacks.TryGetValue(container, out stack))
                return stack;
            else
                throw new ConfigurationException(string.Format("Dashboard container {0} not found", container));
        }

        /// <summary>
        /// Lets callers test a container name before showing a controller, avoiding the
        /// ConfigurationException from GetNavigationStack.
        /// </summary>
        public bool MvvmHasDashboardContainer(string container)
        {
            if (container == null)
                throw new System.ArgumentNullException("container");

            LinkedList<Controller> stack;
            return navigationStacks.TryGetValue(container, out stack);
        }
        public void MvvmShowDashboardChildController(Controller childController, string container)
        {
            if (childController == null)
                throw new System.ArgumentNullException("childController");
            if (container == null)
                throw new System.ArgumentNullException("container");

            var stack = GetNavigationStack(container);

            ValidateActionHandler();

            // The stack is pushed only after ShowController returns, so a throwing ShowController
            // leaves the stack unchanged.
            ActionHandler.ShowController(childController, container);

            stack.AddLast(childController);
        }
        public void MvvmHideDashboardChildController(Controller childController, string container)
        {
            if (childController == null)
                throw new System.ArgumentNullException("childController");
            if (container == null)
                throw new System.ArgumentNullException("container");

            var stack = GetNavigationStack(container);
            
            ValidateActionHandler();

            ActionHandler.HideController(childController, container);

            // Removes the first matching entry. A controller that is not on the stack leaves it
            // unchanged.
            stack.Remove(childController);
        }

        public override IEnumerable<Controller> MvvmGetChildControllers()
        {
            // Yields only the top controller of each container, so controllers covered on a stack
            // are not reported.
            foreach (var stack in navigationStacks.Values)
                if (stack.Count > 0)
                    yield return stack.Last.Value;
        }

        #endregion
    }
}
