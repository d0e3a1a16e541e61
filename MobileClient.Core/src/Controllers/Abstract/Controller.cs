/*
 * Base class for screen controllers that sit in a parent chain and hand navigation to a registered
 * action handler. Each instance keeps a visibility flag, a button list and a data history, and
 * tells bound views about changes through PropertyChanged. Showing a child goes to the action
 * handler when no dashboard container is named; otherwise the call walks up the parent chain to
 * the dashboard that owns that container. FindController searches the whole subtree of each
 * ancestor in turn, so the nearest level whose subtree holds a match wins.
 */
#nullable disable
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

using MobileClient.Core.Connections;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Resources;
using MobileClient.Core.UICommands;
using MobileClient.Core.ViewModels.Fields;

using MobileClient.Data;
using MobileClient.Core.ViewModels.Button;
using MobileClient.Core.Model;
using MobileClient.Core.Fields;

namespace MobileClient.Core.Controllers.Abstract
{
    /// <summary>
    /// Controller base class.
    /// </summary>
    public abstract class Controller: INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the application manager.
        /// </summary>
        /// <value>The application manager.</value>
        public ApplicationManager AppManager { get; private set; }
        /// <summary>
        /// Gets the parent controller.
        /// </summary>
        /// <value>The parent controller.</value>
        public Controller ParentController { get; private set; }

        /// <summary>
        /// Set only by the three-argument constructor and may be null, since the caller passes it
        /// through unchecked.
        /// </summary>
        public Field ParentField { get; private set; }

        public DataHistoryMvvm HistoryMvvm { get; protected set; } //Parameters from TILE

        /// <summary>
        /// Starts as an empty list in the parameterless constructor; UpdateButtons clears it and
        /// lets subclasses refill it.
        /// </summary>
        public List<AbstractButtonViewModel> Buttons { get; protected set; }

        /// <summary>
        /// Completed by the first assignment to ActionHandler, including an assignment of null;
        /// later assignments leave it unchanged because TrySetResult then does nothing.
        /// </summary>
        private TaskCompletionSource<Object> actionHandlerTaskCompletionSource = new TaskCompletionSource<object>();
        private IActionHandler actionHandler;
        /// <summary>
        /// Register Controller in system
        /// </summary>
        public virtual IActionHandler ActionHandler
        {
            get
            {
                return actionHandler;
            }
            set
            {
                actionHandler = value;
                // This line is what releases callers waiting on ActionHandlerAsync.
                actionHandlerTaskCompletionSource.TrySetResult(null);
            }
        }

        /// <summary>
        /// The continuation reads ActionHandler when it runs, not when the source completed, so it
        /// yields the handler current at that moment, which may be a later assignment.
        /// </summary>
        public Task<IActionHandler> ActionHandlerAsync =>
            actionHandlerTaskCompletionSource.Task.ContinueWith(task => ActionHandler);

        bool isShowing;
        public bool IsShowing
        {
            get
            {
                return isShowing;
            }
            private set
            {
                // The equality check means PropertyChanged is raised only on a real change, never
                // for a repeated value.
                if (isShowing == value)
                {
                    return;
                }

                isShowing = value;
                OnPropertyChanged(IsShowingProperty);
            }
        }
        /// <summary>
        /// Property name.
        /// </summary>
        public const string IsShowingProperty = "IsShowing";
        /// <summary>
        /// The property name that UpdateButtons raises after rebuilding Buttons.
        /// </summary>
        public const string ButtonsProperty = "Buttons";

        /// <summary>
        /// Gets the type of the caption.
        /// </summary>
        /// <value>The type of the caption.</value>
        public virtual CaptionType CaptionType => CaptionType.OneLine;

        /// <summary>
        /// Gets the caption row1.
        /// </summary>
        /// <value>The caption row1.</value>
        public virtual String CaptionRow1 => null;

        /// <summary>
        /// Gets the caption row2.
        /// </summary>
        /// <value>The caption row2.</value>
        public virtual String CaptionRow2 => null;

        /// <summary>
        /// Defaults to no icon; subclasses may override it.
        /// </summary>
        public virtual object Icon => null;

        /// <summary>
        /// Gets the title bar fields.
        /// </summary>
        /// <value>The title bar fields.</value>
        public FieldViewModel[] TitleBarFields { get; protected set; }

        /// <summary>
        /// The js find view.
        /// </summary>
        public Func<string, Controller> JsFindView { get; set; }
        public Action JsSelectPk { get; set; }
        /// <summary>
        /// The js select pk value to display and on change.
        /// </summary>
        public object JsSelectPkValue { get; set; }
        /// <summary>
        /// The js select pk callback.
        /// </summary>
        public Action<DataRow> JsSelectPkCallback { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Built in the parameterless constructor as a proxy over CoreResources, so every instance
        /// has it.
        /// </summary>
        public ResourceProxy Resources { get; private set; }

        public CoreUICommand GoBackCommand { get; private set; }

        /// <summary>
        /// Chains to the parameterless constructor first, so Buttons, Resources and GoBackCommand
        /// exist before AppManager is checked; a null appManager throws, but a null parent
        /// controller or field is allowed.
        /// </summary>
        public Controller(ApplicationManager appManager, Controller parentController, Field parentField) : this()
        {
            if (appManager == null)
                throw new ArgumentNullException(nameof(appManager));
		    
            AppManager = appManager;
            ParentController = parentController;
            ParentField = parentField;
		}

        [Obsolete("Remove?")]
        public Controller()
        {
            Buttons = new List<AbstractButtonViewModel>();
            this.Resources = ResourceProxy.GetProxy(typeof(CoreResources));

            // The handler check runs at once, so a missing handler throws DeveloperException
            // before any asynchronous work starts; the close check then finishes and GoBack is
            // called, on the main thread, only if CanCloseAsync gave true.
            GoBackCommand = new CoreUICommand(this, (c) =>
            {
                ValidateActionHandler();
                ApplicationManager.OSManager.ContinueWith(CanCloseAsync(), (task) =>
                {
                    try
                    {
                        // Reading Result on a faulted close task throws here, so the catch below
                        // also reports failures from an overridden CanCloseAsync.
                        if (task.Result)
                            ActionHandler.GoBack();
                    }
                    catch (Exception ex)
                    {
                        // AppManager is null for an instance built with only the parameterless
                        // constructor, so the shared ServiceLocator error service is used instead.
                        if (AppManager != null)
                            AppManager.ErrorService.ShowException(ex);
                        else
                            ServiceLocator.ErrorService.ShowException(ex);
                    }
                }, ThreadType.MainThread);
            });
        }

        internal virtual void InitMvvm(DataHistoryMvvm history)
        {
            // The incoming history is wrapped in a new DataHistoryMvvm, not stored as given.
            HistoryMvvm = new DataHistoryMvvm(history);
        }

        public virtual IParameterStore GetHistoryParameters()
        {
            // Returns null until InitMvvm or a subclass has set HistoryMvvm.
            if (HistoryMvvm == null)
                return null;
            return HistoryMvvm.GetParameterStore(null);
        }

        public DataHistoryMvvm GetChildHistory(DataRow row)
        {
            // A null row adds no history layer and hands back this controller's own history.
            if (row == null)
                return HistoryMvvm;

            return new DataHistoryMvvm(row, HistoryMvvm);
        }

        /// <summary>
        /// The order matters: the list is emptied, refilled by LoadButtons, and only then are views
        /// notified, so they never see a half-built list.
        /// </summary>
        protected void UpdateButtons()
        {
            Buttons.Clear();
            LoadButtons();
            OnPropertyChanged(ButtonsProperty);
        }

        protected virtual void LoadButtons()
        {
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Determines whether this instance can close async.
        /// </summary>
        /// <returns>The can close async.</returns>
        public virtual Task<bool> CanCloseAsync()
        {
            // Returns a task that is already complete with true, so by default a controller can
            // always close; overrides can return false to stop GoBackCommand.
            var taskCompletionSource = new TaskCompletionSource<bool>();
            taskCompletionSource.SetResult(true);

            return taskCompletionSource.Task;
        }

        protected internal void ValidateActionHandler()
        {
            if (ActionHandler == null)
                throw new DeveloperException("No action handler registered.");
        }

        DashboardController GetDashboardController(string container)
        {
            if (container == null)
                throw new ArgumentNullException(nameof(container));

            // Walks from this controller up through its parents and returns the first
            // DashboardController that reports the container; a controller that is not a dashboard
            // makes the null-conditional give false, so the walk goes on.
            for (var c = this; c != null; c = c.ParentController)
            {
                var dashboard = c as DashboardController;
                if (dashboard?.MvvmHasDashboardContainer(container) ?? false)
                    return dashboard;
            }

            // Reached only when no controller in the chain owns the container.
            throw new ConfigurationException($"Dashboard container {container} not found");
        }

        public void MvvmShowChildController(Controller childController)
        {
            MvvmShowChildController(childController, null);
        }

        public void MvvmShowChildController(Controller childController, string dashboardContainer)
        {
            // With no container name, the child is shown through this controller's own action
            // handler, which must already be registered.
            if (dashboardContainer == null)
            {
                ValidateActionHandler();
                ActionHandler.ShowController(childController);
            }
            else
                GetDashboardController(dashboardContainer).MvvmShowDashboardChildController(childController, dashboardContainer);
        }

        public void MvvmHideChildController(Controller childController, string dashboardContainer)
        {
            // A null container name makes this call do nothing; only dashboard children are hidden
            // here.
            if (dashboardContainer != null)
                GetDashboardController(dashboardContainer).MvvmHideDashboardChildController(childController, dashboardContainer);
        }

        public virtual IEnumerable<Controller> MvvmGetChildControllers()
        {
            // The base controller reports no children; container subclasses override this to
            // expose them.
            return new Controller[0];
        }

        /// <summary>
        /// Depth-first, parent before children: for a root R with children A and B, where A has
        /// child A1, the order is R, A, A1, B.
        /// </summary>
        IEnumerable<Controller> MvvmGetAllControllers()
        {
            yield return this;
            foreach (var child in MvvmGetChildControllers())
                foreach (var c in child.MvvmGetAllControllers())
                    yield return c;
        }
        
        public ViewController FindController(string id)
        {
            for (var c = this; c != null; c = c.ParentController)
            {
                // Each level searches its whole subtree, so subtrees already searched from a lower
                // level are searched again from higher ones; the first ViewController whose
                // View.Id equals id is returned.
                var match = c.MvvmGetAllControllers().OfType<ViewController>().Where(item => item.View.Id == id).FirstOrDefault();
                if (match != null)
                    return match;
            }

            // Null when no controller in any ancestor's subtree has a matching id.
            return null;
        }

        public void OnShow()
        {
            // Repeated OnShow calls are ignored, so OnShowOverride runs only when the controller
            // goes from hidden to shown.
            if (IsShowing)
                return;

            IsShowing = true;
            OnShowOverride();
        }

        public void OnHide()
        {
            // Likewise, OnHideOverride runs only when the controller goes from shown to hidden.
            if (!IsShowing)
                return;

            IsShowing = false;
            OnHideOverride();
        }

        protected virtual void OnShowOverride()
        {
            //base class does nothing
        }

        protected virtual void OnHideOverride()
        {
            //base class does nothing
        }
    }
}
