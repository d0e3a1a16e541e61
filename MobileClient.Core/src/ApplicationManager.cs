/*
 * Runs the client's app lifecycle, with static state shared by every screen and one instance per
 * running app. The public Init builds the platform managers and the global settings.sqlite
 * database, creates its tables, adds a missing column and loads the settings and registered apps.
 * Start then picks the first screen, and StartApplication builds an instance stored in current,
 * logs SQLite details, fetches server messages that may queue sync tasks, runs the queued task
 * requests and then shows the start view. AddApplication and RemoveApplication keep the app list,
 * the app folders and the global database rows in step, and raise ApplicationListChanged. The
 * public Init must be called before anything else, then Start or StartApplication.
 */
using MobileClient.Core.Commands;
using MobileClient.Core.Commands.Global;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Database;
using MobileClient.Core.Documents;
using MobileClient.Core.Model;
using MobileClient.Core.Resources;
using MobileClient.Core.Services;
using MobileClient.Core.Services.Mvvm;
using MobileClient.Core.Services.Mvvm.Platform;
using MobileClient.Core.Tasks;
using MobileClient.Data;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MobileClient.Core
{
    /// <summary>
    /// Static state holds the registered apps and shared managers; each instance is the running app
    /// in Current. Static Init must run before any static accessor or constructor.
    /// </summary>
    public class ApplicationManager
    {
        /// <summary>
        /// This is set to true before the global database is read, so if loading fails the flag
        /// stays true and a second Init call throws "already initialized" instead of retrying.
        /// </summary>
        private static bool isInitialized;
        /// <summary>
        /// Only StartApplicationAsync sets this, after the task requests succeed; nothing here sets
        /// it back to false.
        /// </summary>
        private static bool isApplicationStarted;

        // Manager
        private static OSManager osManager;
        /// <summary>
        /// StartApplication replaces this on every app start, so it stays null until the first app
        /// start even though its accessor only checks isInitialized.
        /// </summary>
        private static ILocationManager locationManager;
        /// <summary>
        /// This is replaced on each app start in the same way as locationManager.
        /// </summary>
        private static ISecurityManager securityManager;
        /// <summary>
        /// This is filled from GetLanguageManager, which takes no application, though it is still
        /// fetched again on each app start.
        /// </summary>
        private static ILocaleManager languageManager;
        /// <summary>
        /// Init sets this once from the platform factory.
        /// </summary>
        private static IInfoServiceCreator infoServiceCreator;
        /// <summary>
        /// Runs global work that is not tied to a running app, such as registration through
        /// RegisterApplicationAsync.
        /// </summary>
        private static TaskManager globalTaskManager;

        // State
        private static Settings settings;
        /// <summary>
        /// Init loads this from the global database, and AddApplication and RemoveApplication
        /// change it together with the matching rows and folders.
        /// </summary>
        private static List<MCApplication> registeredApplications;

        /// <summary>
        /// This is the registered app this instance was built for; it is set first in the
        /// constructor.
        /// </summary>
        public MCApplication Application { get; private set; }

        /// <summary>
        /// Its connections open this app's own SQLite file, not the global settings database.
        /// </summary>
        public AppConnectionFactory ConnectionFactory { get; private set; }

        public MappingFactory MappingFactory { get; private set; }

        public DatabaseFactory DatabaseFactory { get; private set; }
        
        public ServiceFactory ServiceFactory { get; private set; }

        public ISystemManager SystemManager { get; private set; }

        public Logger Logger { get; private set; }

        public IErrorServiceSession ErrorService { get; private set; }

        public ApplicationTaskManager TaskManager { get; private set; }

        public EntityManager EntityManager { get; private set; }

        public RightsManager RightsManager { get; private set; }

        public ResourceManager ResourceManager { get; private set; }

        public DocumentManager DocumentManager { get; private set; }

        public UploadManager UploadManager { get; private set; }

        /// <summary>
        /// Each read builds a new User that carries only DefaultUserType, so changes made to the
        /// returned object are lost on the next read.
        /// </summary>
        public User CurrentUser
        {
            get
            {
                return new User
                {
                    UserType = DefaultUserType
                };
            }
        }

        /// <summary>
        /// Uses the static osManager, so it throws a NullReferenceException if Init has not run.
        /// The temp database folder is created and then emptied on every app start, so nothing in
        /// it outlasts a start.
        /// </summary>
        public ApplicationManager(MCApplication application, DatabaseFactory databaseFactory, ServiceFactory serviceFactory, ISystemManager systemManager)
        {
            Application = application;

            // GetBasePath is not tied to an application, so every app start uses the same DBTemp
            // folder and clears what a previously started app left there.
            string tempDbPath = osManager.GetBasePath("DBTemp");
            // The folder is created first so that clearing it has a folder to work on, even on the
            // very first start.
            osManager.CreateDirectory(tempDbPath);
            osManager.ClearDirectory(tempDbPath);

            // Each app keeps its own database file, named from its ID, in its Database path, apart
            // from the global settings.sqlite.
            ConnectionFactory = new AppConnectionFactory(this, databaseFactory, osManager.GetPath(application, ApplicationPath.Database, $"{application.ID}.sqlite"));
            // GetStartController and GetMainController use this to turn stored views into
            // controllers.
            MappingFactory = new MappingFactory(this);
            DatabaseFactory = databaseFactory;
            ServiceFactory = serviceFactory;
            SystemManager = systemManager;

            // The logger is built early; StartApplicationAsync writes to it right after this
            // constructor returns.
            Logger = new Logger(this);
            // The error session is created from the global ErrorService and bound to this
            // instance, so the errors it shows relate to this app.
            ErrorService = ServiceLocator.ErrorService.CreateAppSession(this);
            // StartApplicationAsync runs the stored task requests through this, and the obsolete
            // send methods queue their tasks on it.
            TaskManager = new ApplicationTaskManager(this);
            EntityManager = new EntityManager();
            // Unlike the other managers, RightsManager gets the application and not this instance.
            RightsManager = new RightsManager(application);
            ResourceManager = new ResourceManager(this);
            DocumentManager = new DocumentManager(this);
            // The numbers are passed to UploadManager as they stand; their meaning is set there.
            UploadManager = new UploadManager(this, 10000d, 5u);
        }

        #region Static

        /// <summary>
        /// Callers can read this without an exception to check whether Init has run yet.
        /// </summary>
        public static bool IsInitialized
        {
            get { return isInitialized; }
        }

        public static bool IsApplicationStarted
        {
            get { return isApplicationStarted; }
        }

        /// <summary>
        /// This and the accessors below throw InvalidOperationException before Init. Code inside
        /// this class that reads the osManager field directly skips that check.
        /// </summary>
        public static OSManager OSManager
        {
            get
            {
                ValidateManagerInitialized();

                return osManager;
            }
        }

        public static ILocationManager LocationManager
        {
            get
            {
                ValidateManagerInitialized();

                return locationManager;
            }
        }

        public static ISecurityManager SecurityManager
        {
            get
            {
                ValidateManagerInitialized();

                return securityManager;
            }
        }

        public static ILocaleManager LanguageManager
        {
            get
            {
                ValidateManagerInitialized();

                return languageManager;
            }
        }

        public static IInfoServiceCreator InfoServiceCreator
        {
            get
            {
                ValidateManagerInitialized();

                return infoServiceCreator;
            }
        }

        public static TaskManager GlobalTaskManager
        {
            get
            {
                ValidateManagerInitialized();

                return globalTaskManager;
            }
        }

        public static Settings Settings
        {
            get
            {
                ValidateManagerInitialized();

                return settings;
            }
        }

        /// <summary>
        /// This returns the live list and not a copy, so callers that change it bypass
        /// AddApplication's directories, database rows and event.
        /// </summary>
        public static List<MCApplication> RegisteredApplications
        {
            get
            {
                ValidateManagerInitialized();

                return registeredApplications;
            }
        }

        /// <summary>
        /// Finds the demo app by exact, case-sensitive ID and registers it on first use, so calling
        /// this again returns the same registered instance.
        /// </summary>
        public static MCApplication GetDemoApplication()
        {
            const string demoAppId = "demo";

            // AddApplication rejects duplicate IDs, so at most one registered app can match.
            MCApplication application = RegisteredApplications.Where(item => string.Equals(item.ID, demoAppId)).FirstOrDefault();
            if (application == null)
            {
                application = MCApplication.CreateMegademoApplication();
                // Registering creates the app's folders, saves it, queues its InitialSync and
                // raises ApplicationListChanged.
                AddApplication(application);
            }

            return application;
        }

        #endregion

        #region Current Application

        /// <summary>
        /// This throws until StartApplicationAsync first assigns current, and after that it keeps
        /// the app that was started last.
        /// </summary>
        public static ApplicationManager Current
        {
            get
            {
                ValidateAppInitialized();

                return current;
            }
        }

        /// <summary>
        /// This is raised after an app is added or removed, with a null sender.
        /// </summary>
        public static event EventHandler ApplicationListChanged;

        #endregion

        /// <summary>
        /// Each static accessor and registration method calls this before it touches shared state.
        /// </summary>
        private static void ValidateManagerInitialized()
        {
            if (!isInitialized)
            {
                throw new InvalidOperationException("ApplicationManager is not initialized.");
            }
        }

        /// <summary>
        /// This is used only by Current.
        /// </summary>
        private static void ValidateAppInitialized()
        {
            if (current == null)
            {
                throw new InvalidOperationException("Application is not initialized.");
            }
        }

        /// <summary>
        /// The task result is handed out at once through the out parameter, so a caller can watch
        /// progress while the returned task runs.
        /// </summary>
        public static Task<MCApplication> RegisterApplicationAsync(ApplicationType appType, string productKey, string username, string password, out ITaskResult taskResult)
        {
            // The check runs before the task is built, so a call made before Init fails at once
            // and the out parameter is never assigned.
            ValidateManagerInitialized();

            RegisterAppTask task = new RegisterAppTask(appType, productKey, username, password);
            // The result object exists before the task starts, so progress reported early is not
            // missed.
            taskResult = task.TaskResult;

            // The returned task ends with the registered app; the out result reports on the same
            // run.
            return GlobalTaskManager.ExecuteTaskAsync(task);
        }

        /// <summary>
        /// This is the public way in to RemoveApplication; an app that is not registered is ignored
        /// and nothing is reported.
        /// </summary>
        public static void UnregisterApplication(MCApplication application)
        {
            ValidateManagerInitialized();

            if (application == null)
            {
                throw new ArgumentNullException("application");
            }

            RemoveApplication(application);
        }

        /// <summary>
        /// Throws on a duplicate ID (exact, case-sensitive match). It creates every ApplicationPath
        /// directory and saves the app with an InitialSync task of Id 0, so the first start runs a
        /// full sync.
        /// </summary>
        internal static void AddApplication(MCApplication application)
        {
            ValidateManagerInitialized();

            if (application == null)
            {
                throw new ArgumentNullException("application");
            }

            // The duplicate check comes before any folder or database work, so a rejected app
            // leaves the disk and the database unchanged.
            if (registeredApplications.Any(item => string.Equals(item.ID, application.ID)))
            {
                throw new InvalidOperationException("This application is already installed.");
            }

            // applicationExists is computed but never read afterwards.
            bool applicationExists = OSManager.DirectoryExists(OSManager.GetPath(application, ApplicationPath.Root));
            // Every ApplicationPath value gets its own folder, including Root and Database, before
            // anything is saved.
            foreach (ApplicationPath path in Enum.GetValues(typeof(ApplicationPath)))
            {
                OSManager.CreateDirectory(OSManager.GetPath(application, path));
            }

            // The app is added to the in-memory list before the database writes, so if saving
            // throws, the list holds an app that has no saved row.
            registeredApplications.Add(application);

            using (IConnection connection = globalConnectionFactory.CreateLocalConnection())
            {
                // The application row goes into the global settings database, not into the app's
                // own SQLite file.
                application.Save(connection);

                TaskRequest initialTask = new TaskRequest
                {
                    Id = 0,
                    TaskName = TaskName.InitialSync
                };
                // The task is stored under the app's ID; later, in Start, a pending task keeps
                // this app from starting on its own.
                initialTask.Save(connection, application.ID);
            }

            // The event fires only after the folders and rows are all in place.
            OnApplicationListChanged();
        }

        /// <summary>
        /// An app that is not registered is ignored; Contains compares by reference unless
        /// MCApplication overrides Equals.
        /// </summary>
        internal static void RemoveApplication(MCApplication application)
        {
            ValidateManagerInitialized();

            if (application == null)
            {
                throw new ArgumentNullException("application");
            }

            // If the app is not found, the method returns before any folder, connection or row is
            // touched.
            if (!registeredApplications.Contains(application))
            {
                return;
            }

            // Close database connections
            string dbPath = osManager.GetPath(application, ApplicationPath.Database, $"{application.ID}.sqlite");
            // Database connections are closed before the root directory is deleted, so the open
            // SQLite file is released before its folder is removed.
            DatabaseFactory dbFactory = platformFactory.GetDatabaseFactory(application);
            dbFactory.CloseDatabaseConnections(dbPath);

            // Remove directories.
            OSManager.DeleteDirectory(OSManager.GetPath(application, ApplicationPath.Root));

            // The list entry is removed only after the folders have been deleted; if the delete
            // throws, the app stays registered.
            registeredApplications.Remove(application);
            using (IConnection connection = globalConnectionFactory.CreateLocalConnection())
            {
                var appId = application.ID;

                // Every per-app row in the global database is removed, and the application row
                // goes last.
                new DeleteSyncObjectsCommand().DeleteSyncObjects(connection, appId);
                new DeletePrivilegesCommand().DeletePrivileges(connection, appId);
                new DeleteTaskRequestsCommand().DeleteTaskRequests(connection, appId);
                new DeleteLogFilesCommand().DeleteLogFiles(connection, appId);
                new DeleteApplicationCommand().DeleteApplication(connection, appId);
            }

            OnApplicationListChanged();
        }

        /// <summary>
        /// This is protected, so subclasses can raise the event as well.
        /// </summary>
        protected static void OnApplicationListChanged()
        {
            // The sender is null because this is a static event.
            ApplicationListChanged?.Invoke(null, EventArgs.Empty);
        }

        /* Init Application */
        private static void Init(OSManager osManager, IInfoServiceCreator infoServiceCreator)
        {
            if (osManager == null)
            {
                throw new ArgumentNullException("osManager");
            }
            if (infoServiceCreator == null)
            {
                throw new ArgumentNullException("infoServiceCreator");
            }
            // A second call throws, whether or not the first call finished loading.
            if (isInitialized)
            {
                throw new InvalidOperationException("ApplicationManager was already initialized.");
            }

            // The flag is set here, before loading, so the OSManager and Settings accessors used
            // further down pass their checks.
            isInitialized = true;

            // Managers
            ApplicationManager.osManager = osManager;
            ApplicationManager.infoServiceCreator = infoServiceCreator;
            // The global task manager is created fresh during Init and is never replaced after
            // that.
            globalTaskManager = new TaskManager();

            // Load state
            using (IConnection connection = globalConnectionFactory.CreateLocalConnection())
            {
                // Settings
                connection.CreateTable(Settings.CreateTable(), true);
                // Application
                connection.CreateTable(MCApplication.CreateTable(), true);
                // SyncObject
                connection.CreateTable(SyncObject.CreateTable(), true);
                // Privilege
                connection.CreateTable(Privilege.CreateTable(), true);
                // TaskRequest
                connection.CreateTable(TaskRequest.CreateTable(), true);
                // LogFile
                connection.CreateTable(LogFile.CreateTable(), true);

                // This is a schema upgrade in place. Databases created before LastMessageSyncDate
                // existed get the column added, and newer ones are left as they are.
                var tableSchemaDataTable = new GetSchemaCommand("applications").GetSchemaDataTable(connection);
                // GetSchemaDataTable describes the applications table, and the test looks for the
                // new column by name.
                bool columnsAreDifferent = !tableSchemaDataTable.Columns.Contains("LastMessageSyncDate");

                // The ALTER runs before GetApplications below reads the applications rows, so
                // those reads always find the column.
                if (columnsAreDifferent)
                {
                    connection.Execute("ALTER TABLE applications ADD COLUMN LastMessageSyncDate DATETIME", null);
                }

                // Settings
                settings = new Settings();
                // Settings are loaded after the tables exist, so on a first run the load reads an
                // empty table.
                settings.Load(connection);

                // RegisteredApplications
                registeredApplications = new List<MCApplication>(new GetApplicationsCommand().GetApplications(connection));

                // Saves the settings only when the stored client version differs from the running
                // one.
                if (settings.ClientVersion != OSManager.ClientVersion)
                {
                    // The OSManager accessor works here only because isInitialized was already set
                    // to true above.
                    settings.ClientVersion = OSManager.ClientVersion;
                    settings.Save(connection);
                }
            }
        }

        /// <summary>
        /// The global factories must be set before the private Init runs, because that Init opens
        /// globalConnectionFactory to load the state.
        /// </summary>
        public static void Init(PlatformFactory platformFactory, IActionHandler globalActionHandler)
        {
            // Both arguments are checked before any service is registered or any factory is
            // created.
            if (platformFactory == null)
            {
                throw new ArgumentNullException("platformFactory");
            }
            if (globalActionHandler == null)
            {
                throw new ArgumentNullException("globalActionHandler");
            }

            // Register services
            ServiceRegistry.RegisterServices();

            // The OS and info managers are made locally and passed to the private Init, which
            // stores them.
            OSManager osManager = platformFactory.CreateOSManager();
            IInfoServiceCreator infoServiceCreator = platformFactory.CreateInfoServiceCreator();

            // StartApplication and RemoveApplication later ask this stored factory for per-app
            // managers and database factories.
            ApplicationManager.platformFactory = platformFactory;
            globalDatabaseFactory = platformFactory.CreateGlobalDatabaseFactory();
            // The global settings database sits at the base path, apart from the per-app files
            // kept under each app's Database folder.
            globalConnectionFactory = new ConnectionFactory(globalDatabaseFactory, osManager.GetBasePath("settings.sqlite"));
            // Start(IActionHandler) may later replace this handler.
            ApplicationManager.globalActionHandler = globalActionHandler;

            // The private Init does the checks, sets the flag and loads the state.
            Init(osManager, infoServiceCreator);
        }

        /// <summary>
        /// Replaces the action handler passed to Init, then starts.
        /// </summary>
        public static void Start(IActionHandler actionHandler)
        {
            if (actionHandler == null)
            {
                throw new ArgumentNullException("actionHandler");
            }

            // The check runs before the handler is replaced, so a call made before Init leaves the
            // stored handler unchanged.
            ValidateManagerInitialized();

            globalActionHandler = actionHandler;
            // This calls the parameterless overload, so the beta check and the screen choice are
            // the same in both.
            Start();
        }

        [Obsolete("Use Start(IActionHandler)")]
        public static void Start()
        {
            // The parameterless overload shows screens through whatever handler Init or
            // Start(IActionHandler) stored last.
            ValidateManagerInitialized();

            // An expired beta shows only a message. The call is not awaited, and no screen or app
            // is started.
            if (BetaManager.CheckIsExpired())
            {
                ServiceLocator.MessageBoxService.ShowMessageAsync(CoreResources.Error, CoreResources.BetaExpiredMessage);

                return;
            }

            // With no apps registered, one of the add-app screens opens. Otherwise the last used
            // app starts directly, unless an overview is forced or tasks are still pending; in
            // both of those cases the app list is shown.
            if (!CompatibilitySettings.AlwaysShowAppOverview && (RegisteredApplications.Count == 0))
            {
                // Example: with AlwaysShowAppOverview false and no registered apps, NewAppStart
                // chooses between the new-app screen and the product-key edit screen.
                if (CompatibilitySettings.NewAppStart)
                {
                    globalActionHandler.ShowController(new ApplicationNewAppController());
                }
                else
                {
                    globalActionHandler.ShowController(new ApplicationEditController(ApplicationType.ProductKey));
                }
            }
            else
            {
                // The last app is matched by product key, ignoring case, while IDs elsewhere in
                // this class are compared exactly.
                if (!CompatibilitySettings.AlwaysShowAppOverview &&
                    !Settings.AppOverview &&
                    (Settings.LastUsedPk != null))
                {
                    MCApplication lastApp = RegisteredApplications
                        .Where(item => string.Equals(item.ProductKey, Settings.LastUsedPk, StringComparison.OrdinalIgnoreCase))
                        .FirstOrDefault();

                    if (lastApp != null)
                    {
                        bool hasTasks;
                        using (IConnection connection = globalConnectionFactory.CreateLocalConnection())
                        {
                            // Any pending request counts. A newly added app still has the
                            // InitialSync with Id 0 from AddApplication, so it opens the app list
                            // instead of starting on its own.
                            hasTasks = new GetTaskRequestsCommand().GetTaskRequests(connection, lastApp.ID).Length > 0;
                        }

                        if (!hasTasks)
                        {
                            StartApplication(lastApp);
                        }
                        else
                        {
                            ShowApplicationListController();
                        }
                    }
                    else
                    {
                        // This branch covers a saved product key whose app is no longer
                        // registered.
                        ShowApplicationListController();
                    }
                }
                else
                {
                    ShowApplicationListController();
                }
            }
        }

        /// <summary>
        /// This uses globalActionHandler as stored and does not check whether Init has run.
        /// </summary>
        public static void ShowApplicationListController()
        {
            ApplicationListController controller = new ApplicationListController();
            globalActionHandler.ShowController(controller);
        }

        /// <summary>
        /// This is async void, so callers cannot await it. Every exception from the start-up
        /// sequence is caught here and shown, because otherwise it would escape on the
        /// synchronization context. The location, security and language managers are static and are
        /// replaced on each app start.
        /// </summary>
        public static async void StartApplication(MCApplication application)
        {
            // The null check sits outside the try below, so this exception is not passed to
            // ErrorService.
            if (application == null)
            {
                throw new ArgumentNullException("application");
            }

            // These calls also run outside the try, so a failure here is not shown through
            // ErrorService either.
            DatabaseFactory databaseFactory = platformFactory.GetDatabaseFactory(application);
            ServiceFactory serviceFactory = platformFactory.GetServiceFactory(application);
            ISystemManager systemManager = platformFactory.GetSystemManager(application);

            // The static managers are swapped before the new instance is built, so they already
            // belong to the new app even if its start fails.
            locationManager = platformFactory.GetLocationManager(application);
            securityManager = platformFactory.GetSecurityManager(application);
            languageManager = platformFactory.GetLanguageManager();

            try
            {
                // Every failure in the start sequence ends up in this catch and is shown through
                // the global ErrorService.
                await StartApplicationAsync(application, databaseFactory, serviceFactory, systemManager);
            }
            catch (Exception exception)
            {
                ServiceLocator.ErrorService.ShowException(exception);
            }
        }

        private static async Task StartApplicationAsync(MCApplication application, DatabaseFactory databaseFactory, ServiceFactory serviceFactory, ISystemManager systemManager)
        {
            // The constructor clears DBTemp and builds every per-app manager before anything is
            // logged.
            ApplicationManager appManager = new ApplicationManager(application, databaseFactory, serviceFactory, systemManager);
            // Current is set before start-up finishes, so it can point to an app whose tasks later
            // fail; isApplicationStarted stays false in that case.
            current = appManager;

            // The start header goes into this app's log before any database or network work
            // begins.
            appManager.Logger.WriteMessage($"Client version: {OSManager.ClientVersion}");
            appManager.Logger.WriteMessage($"OS version: {OSManager.OsVersion}");
            appManager.Logger.WriteMessage($"Starting application: {application.ID}");
            appManager.Logger.WriteMessage($"Username: {application.Username}");

            appManager.Logger.WriteMessage("Using SQLitePCL.raw SQLite engine");
            // Each query below uses the app's own database and logs only its first row, if there
            // is one; an empty result logs nothing.
            using (IConnection connection = appManager.ConnectionFactory.CreateLocalConnection())
            {
                using (IDataReader reader = connection.Query("SELECT sqlite_version()", null))
                {
                    if (reader.Read())
                    {
                        appManager.Logger.WriteMessage($"SQLite version: {DataConverter.GetText(reader, reader.GetFieldName(0))}");
                    }
                }

                // This reports the SQLite synchronous setting, to help when looking into
                // durability problems.
                using (IDataReader reader = connection.Query("PRAGMA synchronous", null))
                {
                    if (reader.Read())
                    {
                        appManager.Logger.WriteMessage($"PRAGMA synchronous: {DataConverter.GetText(reader, reader.GetFieldName(0))}");
                    }
                }

                // This reports whether the file is opened in normal or exclusive locking mode.
                using (var reader = connection.Query("PRAGMA locking_mode", null))
                {
                    if (reader.Read())
                    {
                        appManager.Logger.WriteMessage($"PRAGMA locking_mode: {DataConverter.GetText(reader, reader.GetFieldName(0))}");
                    }
                }

                // The journal mode decides how writes are staged, so it is logged next to the
                // other settings.
                using (var reader = connection.Query("PRAGMA journal_mode", null))
                {
                    if (reader.Read())
                    {
                        appManager.Logger.WriteMessage($"PRAGMA journal_mode: {DataConverter.GetText(reader, reader.GetFieldName(0))}");
                    }
                }

                // This logs the size limit that SQLite keeps for the journal file.
                using (var reader = connection.Query("PRAGMA journal_size_limit", null))
                {
                    if (reader.Read())
                    {
                        appManager.Logger.WriteMessage($"PRAGMA journal_size_limit: {DataConverter.GetText(reader, reader.GetFieldName(0))}");
                    }
                }
            }

            try
            {
                // A malformed ServerUrl makes this constructor throw, and the catch below logs it,
                // so messages are skipped and the start goes on.
                Uri serverUri = new Uri(application.ServerUrl);
                string host = serverUri.Host;
                // Both checks wait 250 ms. Messages are fetched if either the host answers or the
                // host:port is reachable.
                bool isReachableByIp = await CrossConnectivity.Current.IsReachable(host, 250);
                // When the URL has no explicit port, Uri.Port gives the scheme's default, such as
                // 443 for https.
                bool isRemoteReachable = await CrossConnectivity.Current.IsRemoteReachable(host, serverUri.Port, 250);

                if (isReachableByIp || isRemoteReachable)
                {
                    appManager.Logger.WriteMessage("Downloading messages...");

                    // Task.Run moves creating the service and downloading the messages off the
                    // calling thread.
                    MessagesInfo messagesInfo = await Task.Run(async () =>
                    {
                        ISyncService syncService = appManager.ServiceFactory
                            .GetCreator(ServiceType.RemObjects)
                            .CreateSyncService(new Uri(application.ServerUrl), new LoginManager(appManager, false));

                        // A null LastMessageSyncDate becomes 1970-01-01, so an app that has never
                        // synced asks for every message since then.
                        return await syncService.GetMessagesAsync(
                            application.LastMessageSyncDate ??
                            new DateTime(1970, 1, 1)
                        );
                    });

                    using (IConnection connection = globalConnectionFactory.CreateLocalConnection())
                    {
                        // The new sync date is saved before the messages are handled. If handling
                        // fails partway through, those messages are not fetched again.
                        application.LastMessageSyncDate = messagesInfo.LastSyncDate;
                        application.Save(connection);
                    }

                    // Each message is compared with both keywords on its own; one text can match
                    // at most one of them, and any other text is only logged.
                    foreach (MessageItem messageItem in messagesInfo.Messages)
                    {
                        appManager.Logger.WriteMessage($"Processing message: {messageItem.Message}");

                        // "loadsystem" clears the system sync objects and privileges, then queues
                        // InitialSync only if one is not already pending. The new task goes first
                        // in the queue, per GetNewIdFirst.
                        if (string.Equals(messageItem.Message, "loadsystem", StringComparison.OrdinalIgnoreCase))
                        {
                            using (IConnection connection = globalConnectionFactory.CreateLocalConnection())
                            {
                                var appId = application.ID;

                                // Only the system sync objects are deleted here, unlike "loadall",
                                // which clears all of them.
                                new DeleteSyncObjectsSystemCommand().DeleteSyncObjects(connection, appId);
                                new DeletePrivilegesCommand().DeletePrivileges(connection, appId);

                                if (
                                    !new GetTaskRequestsCommand().HasTaskRequest(connection, appId, TaskName.InitialSync)
                                    )
                                {
                                    TaskRequest initialTask = new TaskRequest
                                    {
                                        Id = new NewTaskRequestIdCommand().GetNewIdFirst(connection, appId),
                                        TaskName = TaskName.InitialSync
                                    };
                                    initialTask.Save(connection, appId);
                                }
                            }
                        }

                        // "loadall" clears all sync data and every pending task, then queues a
                        // single InitialSync with Id 0.
                        if (string.Equals(messageItem.Message, "loadall", StringComparison.OrdinalIgnoreCase))
                        {
                            using (IConnection connection = globalConnectionFactory.CreateLocalConnection())
                            {
                                var appId = application.ID;

                                new DeleteSyncObjectsCommand().DeleteSyncObjects(connection, appId);
                                new DeletePrivilegesCommand().DeletePrivileges(connection, appId);
                                // Because every task is deleted first, the fixed Id 0 cannot
                                // collide with a request that is still pending.
                                new DeleteTaskRequestsCommand().DeleteTaskRequests(connection, appId);

                                TaskRequest initialTask = new TaskRequest
                                {
                                    Id = 0,
                                    TaskName = TaskName.InitialSync
                                };
                                initialTask.Save(connection, appId);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Failures in the reachability checks, the download or the message handling are
                // only logged, and the task requests below still run.
                appManager.Logger.WriteMessage($"Unable to process messages: {exception.Message}");
            }

            // The rest runs only when the task requests succeed. If they fail, the app is not
            // marked started and no view is shown.
            if (await appManager.TaskManager.ExecuteTaskRequestsAsync())
            {
                // Rights and resources are reloaded only after the task requests have succeeded.
                appManager.RightsManager.ReloadRights();
                appManager.ResourceManager.ReloadResources();

                // Saving the product key lets the next Start open this app directly when no tasks
                // are pending.
                Settings.LastUsedPk = application.ProductKey;
                using (IConnection connection = globalConnectionFactory.CreateLocalConnection())
                {
                    Settings.Save(connection);
                }

                // This flag is set before the first view is shown, so it is already true even if
                // showing the view fails.
                isApplicationStarted = true;

                try
                {
                    // The controllers must be shown on the main thread. Offline uploads start only
                    // after the first view is up.
                    await osManager.RunOnMainThread(() =>
                    {
                        // With this setting on, the start view stored in the app database is used;
                        // otherwise the view with ID "main" is shown.
                        if (CompatibilitySettings.UseConfiguredStartView)
                        {
                            globalActionHandler.ShowController(appManager.GetStartController());
                        }
                        else
                        {
                            globalActionHandler.ShowController(appManager.GetMainController("main"));
                        }

                        appManager.UploadManager.UploadOfflineFiles();
                    });
                }
                catch (Exception exception)
                {
                    // Errors from showing the view or starting uploads go to this app's own error
                    // session, not the global one.
                    appManager.ErrorService.ShowException(exception);
                }
            }
        }

        /// <summary>
        /// This is static and always returns UserTypes.User; CurrentUser reads it.
        /// </summary>
        public static UserTypes DefaultUserType
        {
            get
            {
                return UserTypes.User;
            }
        }

        /// <summary>
        /// Each call opens and disposes its own connection to the app database, and the controller
        /// is built while that connection is still open.
        /// </summary>
        public ViewController GetStartController()
        {
            using (IConnection connection = ConnectionFactory.CreateLocalConnection())
            {
                GetStartViewCommand viewCommand = new GetStartViewCommand();
                var startView = viewCommand.GetStartView(connection);

                return MappingFactory.CreateController(startView);
            }
        }

        /// <summary>
        /// If no stored view matches viewId, the result depends on GetView and
        /// CreateMainController.
        /// </summary>
        public ViewController GetMainController(string viewId)
        {
            using (IConnection connection = ConnectionFactory.CreateLocalConnection())
            {
                GetViewCommand viewCommand = new GetViewCommand();
                MobileView view = viewCommand.GetView(connection, viewId);

                return MappingFactory.CreateMainController(view);
            }
        }

        /// <summary>
        /// This works the same way as the "loadsystem" message, but queues ResetConfiguration and
        /// avoids adding a duplicate.
        /// </summary>
        public static void PrepareResetConfiguration(MCApplication application)
        {
            // This works on the global database and does not check whether Init has run, so it
            // needs globalConnectionFactory to be set.
            if (application == null)
            {
                throw new ArgumentNullException(nameof(application));
            }

            using (IConnection connection = globalConnectionFactory.CreateLocalConnection())
            {
                var appId = application.ID;

                new DeleteSyncObjectsSystemCommand().DeleteSyncObjects(connection, appId);
                new DeletePrivilegesCommand().DeletePrivileges(connection, appId);

                // A reset that is already pending is not queued again, although the system sync
                // objects and privileges are still cleared.
                if (!new GetTaskRequestsCommand().HasTaskRequest(connection, appId, TaskName.ResetConfiguration))
                {
                    TaskRequest resetTask = new TaskRequest
                    {
                        Id = new NewTaskRequestIdCommand().GetNewIdFirst(connection, appId),
                        TaskName = TaskName.ResetConfiguration
                    };
                    resetTask.Save(connection, appId);
                }
            }
        }

        #region Statics
        /// <summary>
        /// These public static fields are written by the public Init, and anything that can see
        /// them can also overwrite them.
        /// </summary>
        public static PlatformFactory platformFactory;
        public static DatabaseFactory globalDatabaseFactory;
        public static ConnectionFactory globalConnectionFactory;
        public static IActionHandler globalActionHandler;
        #endregion

        #region Current Application

        /// <summary>
        /// Only StartApplicationAsync assigns this; Current reads it and throws while it is still
        /// null.
        /// </summary>
        private static ApplicationManager current;

        #endregion

        #region Obsolete
        /// <summary>
        /// The report is queued on this app's task manager and sent later, not right away.
        /// </summary>
        [Obsolete]
        public void SendBugReport(string message)
        {
            TaskManager.EnqueueTask(new SendBugReportTask(this, message));
        }

        [Obsolete]
        public void SendFeedback(string message)
        {
            TaskManager.EnqueueTask(new SendFeedbackTask(this, message));
        }

        [Obsolete]
        public void SendBugReport()
        {
            // A null message is passed on unchanged to SendBugReportTask.
            SendBugReport(null);
        }
        #endregion
    }
}
