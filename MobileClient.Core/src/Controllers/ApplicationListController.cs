/*
 * Drives the application overview screen. It exposes the registered applications both as models
 * and as colored view models, and it wires commands to start, add, edit, delete, reset, reset
 * configuration and rebuild indices. Each per-application command is enabled only for a non-null
 * parameter, and each handler also throws on null. The reset-style handlers write into the local
 * database for that application and then start it. While the screen is shown, the controller
 * listens for list changes and re-raises the Applications notification on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MobileClient.Core.Commands;
using MobileClient.Core.Commands.Global;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Model;
using MobileClient.Core.Resources;
using MobileClient.Core.UICommands;
using MobileClient.Core.ViewModels;

namespace MobileClient.Core.Controllers
{
    public class ApplicationListController : Controller
    {

        public override string CaptionRow1
        {
            get { return CoreResources.appoverview; }
        }

        public override object Icon
        {
            get { return null; }
        }

        public IEnumerable<MCApplication> Applications
        {
            get { return ApplicationManager.RegisteredApplications; }
        }

        /// <summary>
        /// Builds a new list on every read, so callers receive fresh view models rather than a
        /// shared collection.
        /// </summary>
        public IEnumerable<ApplicationViewModel> ApplicationsMvvm
        {
            get
            {
                IList<ApplicationViewModel> list = new List<ApplicationViewModel>();

                // Colors used in application overview
                IList<string> colors = new List<string>() { "#E39200", "#009244", "#00BAFF", "#F500FF" };

                foreach (var app in ApplicationManager.RegisteredApplications)
                {
                    var vm = new ApplicationViewModel(app);
                    // Colors cycle by position: the fifth application has index 4, and 4 % 4 = 0
                    // picks the first color. Because IndexOf is used, a duplicate entry gets the
                    // color of its first occurrence.
                    vm.BackgroundColor = colors[ApplicationManager.RegisteredApplications.IndexOf(app) % colors.Count];
                    list.Add(vm);
                }

                return list;
            }
        }

        public CoreUICommand<MCApplication> StartApplicationCommand { get; private set; }

        public CoreUICommand AddApplicationCommand { get; private set; }

        public CoreUICommand<MCApplication> EditApplicationCommand { get; private set; }

        public CoreUICommand<MCApplication> DeleteApplicationCommand { get; private set; }

        public CoreUICommand<MCApplication> ResetApplicationCommand { get; private set; }

        public CoreUICommand<MCApplication> ResetConfigurationCommand { get; private set; }

        public CoreUICommand<MCApplication> RecreateIndicesCommand { get; private set; }

        /// <summary>
        /// Holds four entries: edit, delete, reset application and reset configuration; start and
        /// index rebuild are not in the menu.
        /// </summary>
        public MenuItem<MCApplication>[] ContextMenuItems { get; private set; }

        public event EventHandler ApplicationDeleted;

        public ApplicationListController()
        {
            this.StartApplicationCommand = new CoreUICommand<MCApplication>(this,
                (c, p) => this.Start(p),
                (c, p) => p != null);
            this.AddApplicationCommand = new CoreUICommand(this, c => this.Add());
            this.EditApplicationCommand = new CoreUICommand<MCApplication>(this,
                (c, p) => this.Edit(p),
                (c, p) => p != null);
            // Delete uses the async command type because it awaits a confirmation dialog before
            // unregistering.
            this.DeleteApplicationCommand = new AsyncCoreUICommand2<MCApplication>(this,
                (c, p) => this.Delete(p),
                (c, p) => p != null);
            this.ResetApplicationCommand = new CoreUICommand<MCApplication>(this,
                (c, p) => this.Reset(p),
                (c, p) => p != null);
            this.ResetConfigurationCommand = new CoreUICommand<MCApplication>(this,
                (c, p) => this.ResetConfiguration(p),
                (c, p) => p != null);
            this.RecreateIndicesCommand = new CoreUICommand<MCApplication>(this,
                (c, p) => this.RecreateIndices(p),
                (c, p) => p != null);

            List<MenuItem<MCApplication>> menuItems = new List<MenuItem<MCApplication>>();
            menuItems.Add(new MenuItem<MCApplication>(CoreResources.edit, this.EditApplicationCommand));
            menuItems.Add(new MenuItem<MCApplication>(CoreResources.delete, this.DeleteApplicationCommand));
            menuItems.Add(new MenuItem<MCApplication>(CoreResources.resetapp, this.ResetApplicationCommand));
            menuItems.Add(new MenuItem<MCApplication>(CoreResources.ResetConfig, this.ResetConfigurationCommand));
            this.ContextMenuItems = menuItems.ToArray();
        }

        protected void OnApplicationDeleted()
        {
            if (this.ApplicationDeleted != null)
                this.ApplicationDeleted(this, EventArgs.Empty);
        }

        private void Start(MCApplication application)
        {
            if (application == null)
                throw new ArgumentNullException("application");

            ApplicationManager.StartApplication(application);
        }

        private void Add()
        {
            this.ValidateActionHandler();

            // The compatibility flag selects the newer add flow; otherwise the edit form opens in
            // new mode for a product key.
            if (CompatibilitySettings.NewAppStart)
                this.ActionHandler.ShowController(new ApplicationNewAppController());
            else
                this.ActionHandler.ShowController(new ApplicationEditController(ApplicationType.ProductKey));
        }

        private void Edit(MCApplication application)
        {
            if (application == null)
                throw new ArgumentNullException("application");

            this.ValidateActionHandler();

            this.ActionHandler.ShowController(new ApplicationEditController(application));
        }

        private async Task Delete(MCApplication application)
        {
            if (application == null)
                throw new ArgumentNullException("application");

            this.ValidateActionHandler();

            // Only Button1, labelled yes, unregisters and raises ApplicationDeleted; any other
            // result leaves the application registered.
            if (await ServiceLocator.MessageBoxService.ShowMessageAsync(
                CoreResources.deleteapp,
                string.Format(CoreResources.DeleteAppConfirmation, application.Name),
                CoreResources.yes,
                CoreResources.no,
                null) == MessageResult.Button1)
            {
                ApplicationManager.UnregisterApplication(application);
                this.OnApplicationDeleted();
            }
        }

        private void Reset(MCApplication application)
        {
            if (application == null)
                throw new ArgumentNullException("application");

            this.ValidateActionHandler();

            // All steps run on one local connection. Existing task requests are deleted before the
            // InitialSync request with Id 0 is saved; the reverse order would delete the new
            // request too.
            using (var conn = ApplicationManager.globalConnectionFactory.CreateLocalConnection())
            {
                new DeleteSyncObjectsCommand().DeleteSyncObjects(conn, application.ID);
                new DeletePrivilegesCommand().DeletePrivileges(conn, application.ID);
                new DeleteTaskRequestsCommand().DeleteTaskRequests(conn, application.ID);
                new TaskRequest { Id = 0, TaskName = TaskName.InitialSync }.Save(conn, application.ID);
            }

            this.Start(application);
        }

        private void ResetConfiguration(MCApplication application)
        {
            if (application == null)
                throw new ArgumentNullException("application");

            this.ValidateActionHandler();

            ApplicationManager.PrepareResetConfiguration(application);
            this.Start(application);
        }

        private void RecreateIndices(MCApplication application)
        {
            if (application == null)
                throw new ArgumentNullException("application");

            this.ValidateActionHandler();

            using (var conn = ApplicationManager.globalConnectionFactory.CreateLocalConnection())
            {
                // A RecreateIndices request is added only if none exists yet; its id comes from
                // GetNewIdLast. The application is started in either case.
                if (!new GetTaskRequestsCommand().HasTaskRequest(conn, application.ID, TaskName.RecreateIndices))
                    new TaskRequest
                    {
                        Id = new NewTaskRequestIdCommand().GetNewIdLast(conn, application.ID),
                        TaskName = TaskName.RecreateIndices
                    }.Save(conn, application.ID);
            }

            this.Start(application);
        }

        /// <summary>
        /// Subscribes on show and raises the change notification at once, so a list altered while
        /// hidden is reread.
        /// </summary>
        protected override void OnShowOverride()
        {
            base.OnShowOverride();
            ApplicationManager.ApplicationListChanged += ApplicationListChanged;
            OnPropertyChanged("Applications");
        }

        /// <summary>
        /// Unsubscribing on hide stops updates to a hidden screen and releases the manager's
        /// reference to this controller.
        /// </summary>
        protected override void OnHideOverride()
        {
            base.OnHideOverride();
            ApplicationManager.ApplicationListChanged -= ApplicationListChanged;
        }

        /// <summary>
        /// The notification is marshalled to the main thread whatever thread raised the manager's
        /// event.
        /// </summary>
        private void ApplicationListChanged(object sender, EventArgs e)
        {
            ApplicationManager.OSManager.RunOnMainThread(() => OnPropertyChanged("Applications"));
        }
    }
}
