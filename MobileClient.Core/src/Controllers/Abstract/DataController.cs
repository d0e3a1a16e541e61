using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Data;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.Resources;
using MobileClient.Core.Tasks;
using MobileClient.Core.UICommands;
using MobileClient.Data;

namespace MobileClient.Core.Controllers.Abstract
{
    /// <summary>
    /// Controller of a view that shows data: loads the view's rows in versions (a newer request
    /// cancels the result of an older one), optionally virtual (paged), searched, filtered and
    /// grouped, and offers the row, the table, rights and the caption taken from the row.
    /// </summary>
    public abstract class DataController : ViewController, IDataController, IEntityHandler, IExtendedInfoStore, ISearchableController
    {
        #region Fields
        private readonly bool isVirtual;
        private int currentVersion;
        private bool viewLoadedRaised;
        private DynamicRights dynamicRights;
        private DataRow row;
        private DataTable table;
        private bool dataLoaded;
        /// <summary>
        /// Set when the entities changed while the controller was hidden; it reloads when shown.
        /// </summary>
        protected bool reloadOnShow;
        private SearchMode searchMode;
        private string searchQuery;
        private List<FieldFilter> filterFields;

        /// <summary>
        /// Completes once, when the first load has finished. Later loads leave it completed.
        /// </summary>
        private TaskCompletionSource<object> dataLoadedTaskCompletionSource = new TaskCompletionSource<object>(TaskCreationOptions.RunContinuationsAsynchronously);

        /// <summary>
        /// Column the rows are grouped by (definition "sectionfield"); null means no groups.
        /// </summary>
        protected string groupByField;
        #endregion

        #region Constants
        /// <summary>
        /// Property names.
        /// </summary>
        public const string TableProperty = "Table";
        public const string RowProperty = "Row";
        public const string DataLoadedProperty = "DataLoaded";
        public const string SearchModeProperty = "SearchMode";
        public const string SearchQueryProperty = "SearchQuery";

        /// <summary>
        /// Name of the parameter that carries the search text into the search SQL.
        /// </summary>
        private const string SearchStringParameter = "searchString";
        private const string DefaultGroupCollation = "UNICODE_SECTIONS";
        #endregion

        #region Events
        /// <summary>
        /// Raised on the main thread each time a load has finished and was not replaced by a newer
        /// one.
        /// </summary>
        public event System.EventHandler DataLoadedEvent;
        #endregion

        #region Properties
        /// <summary>
        /// Gets the current row: the first row of a loaded table that is not virtual, otherwise
        /// null.
        /// </summary>
        public virtual DataRow Row
        {
            get { return row; }
        }

        /// <summary>
        /// Gets the loaded table, or null before the first load or when the view has no SQL.
        /// </summary>
        public DataTable Table
        {
            get { return table; }
        }

        /// <summary>
        /// Gets the row source of the last load.
        /// </summary>
        public DataRowSource RowSource { get; private set; }

        /// <summary>
        /// Gets whether data has been loaded: set once the base load has published its rows (before
        /// the overrides and the load's end). It stays true while later loads run.
        /// </summary>
        public bool DataLoaded
        {
            get { return dataLoaded; }
            private set
            {
                if (dataLoaded == value)
                    return;

                dataLoaded = value;
                OnPropertyChanged(DataLoadedProperty);
            }
        }

        public bool IsDataLoaded
        {
            get { return DataLoaded; }
        }

        /// <summary>
        /// Completes when the first load has finished.
        /// </summary>
        public Task DataLoadedAsync
        {
            get { return dataLoadedTaskCompletionSource.Task; }
        }

        public SearchMode SearchMode
        {
            get { return searchMode; }
            set
            {
                if (searchMode == value)
                    return;

                searchMode = value;
                OnPropertyChanged(SearchModeProperty);
                // Before the first load there is nothing to reload; the first load reads the new
                // mode.
                if (LoadRequested)
                    RequestNewVersion();
            }
        }

        public string SearchQuery
        {
            get { return searchQuery; }
            set
            {
                if (searchQuery == value)
                    return;

                searchQuery = value;
                OnPropertyChanged(SearchQueryProperty);
                if (LoadRequested)
                    RequestNewVersion();
            }
        }

        /// <summary>
        /// Groups are shown when a group generator is configured.
        /// </summary>
        public virtual bool HasGroups
        {
            get { return CreateGroupGenerator() != null; }
        }

        /// <summary>
        /// Search is offered when the view has a search SQL or search fields.
        /// </summary>
        public virtual bool HasSearch
        {
            get { return !string.IsNullOrEmpty(View.SearchSQL) || Definitions.GetArray(Definitions.SearchFields) != null; }
        }

        /// <summary>
        /// True when the definition "readonly" is set or the dynamic rights of the row forbid
        /// updates.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                if (Definitions.GetBoolDefault(Definitions.ReadOnly, false))
                    return true;
                return dynamicRights != null && !dynamicRights.CanUpdate;
            }
        }

        /// <summary>
        /// New rows need the privilege NEW for the view's entity; the dynamic rights of the row
        /// and the definition "readonly" can forbid them.
        /// </summary>
        public virtual bool CanAdd
        {
            get
            {
                if (Definitions.GetBoolDefault(Definitions.ReadOnly, false))
                    return false;
                if (dynamicRights != null && !dynamicRights.CanAdd)
                    return false;
                return AppManager.RightsManager.HasRightsToAdd(View.EntityTypeId);
            }
        }

        public CoreUICommand AddRowCommand { get; private set; }

        /// <summary>
        /// With the definition "dynamiccaption" the caption comes from the "getcaption" statements.
        /// </summary>
        public bool DynamicCaption
        {
            get { return Definitions.GetBoolDefault(Definitions.DynamicCaption, false); }
        }

        public string DateStartField
        {
            get { return Definitions[Definitions.DateStartField]; }
        }

        public string DateEndField
        {
            get { return Definitions[Definitions.DateEndField]; }
        }

        /// <summary>
        /// Filters of the fields named by the definition "filterfields", with the captions,
        /// collations and id separators given at the same positions of "filtercaptions",
        /// "filtercollations" and "filteridseparators". Built once; the chosen values live in the
        /// filters.
        /// </summary>
        public IList<FieldFilter> FilterFields
        {
            get
            {
                if (filterFields == null)
                {
                    var result = new List<FieldFilter>();
                    var names = Definitions.GetArray(Definitions.FilterFields);
                    if (names != null)
                    {
                        var captions = Definitions.GetArray(Definitions.FilterCaptions);
                        var collations = Definitions.GetArray(Definitions.FilterCollations);
                        var separators = Definitions.GetArray(Definitions.FilterIDSeparators);
                        for (int i = 0; i < names.Length; i++)
                        {
                            if (string.IsNullOrEmpty(names[i]))
                                continue;

                            var caption = GetArrayItem(captions, i) ?? names[i];
                            result.Add(new FieldFilter(names[i], caption, GetArrayItem(collations, i), GetArrayItem(separators, i)));
                        }
                    }
                    filterFields = result;
                }
                return filterFields;
            }
        }
        #endregion

        #region Constructors
        protected DataController(MobileView view, bool isVirtual, ApplicationManager appManager, Controller parentController, Field parentField)
            : base(view, appManager, parentController, parentField)
        {
            this.isVirtual = isVirtual;
            groupByField = Definitions[Definitions.GroupByField];

            AddRowCommand = new CoreUICommand(this, c => AddRow(), c => CanAdd);

            // Changes of the view's entity, or of the entities named by "additionalentities",
            // reload the data.
            var entities = new[] { View.EntityTypeId }
                .Concat(Definitions.GetArray(Definitions.AdditionalEntities) ?? new string[0])
                .Where(item => !string.IsNullOrEmpty(item))
                .ToArray();
            if (entities.Length > 0)
                AppManager.EntityManager.Register(this, entities);
        }
        #endregion

        #region Connections
        /// <summary>
        /// Opens the connection the view's data lives on: the configured connection of the view,
        /// or the local database when the view names none. The caller disposes it.
        /// </summary>
        public IConnection CreateDataConnection()
        {
            if (string.IsNullOrEmpty(View.ConnectionId))
                return AppManager.ConnectionFactory.CreateLocalConnection();
            return AppManager.ConnectionFactory.CreateConnection(View.ConnectionId);
        }
        #endregion

        #region Loading
        /// <summary>
        /// The "?" of the view SQL stands for the value of the view's key column in the history.
        /// </summary>
        public override IParameterStore GetHistoryParameters()
        {
            if (HistoryMvvm == null)
                return null;
            return HistoryMvvm.GetParameterStore(View.KeyColumn);
        }

        /// <summary>
        /// Starts a new load; the result of any load still running is discarded. Errors are
        /// reported through the error service.
        /// </summary>
        public void RequestNewVersion()
        {
            var task = MvvmLoadDataAsync();
            ApplicationManager.OSManager.ContinueWith(task, t =>
            {
                if (t.IsFaulted)
                    AppManager.ErrorService.HandleException(t.Exception.GetBaseException(), true);
            }, ThreadType.MainThread);
        }

        /// <summary>
        /// Starts a new load, like RequestNewVersion.
        /// </summary>
        public void MvvmLoadData()
        {
            RequestNewVersion();
        }

        /// <summary>
        /// Starts a new load on the main thread and completes when it has finished or was replaced
        /// by a newer one. Errors of the load are thrown to the caller.
        /// </summary>
        public Task MvvmLoadDataAsync()
        {
            var version = Interlocked.Increment(ref currentVersion);
            // Queued rather than run at once, so the load always starts on the main thread after the
            // caller's current work.
            return ApplicationManager.OSManager.Run(() => LoadVersionAsync(version), ThreadType.MainThread);
        }

        /// <summary>
        /// True once any load has been requested.
        /// </summary>
        private bool LoadRequested
        {
            get { return Volatile.Read(ref currentVersion) > 0; }
        }

        /// <summary>
        /// True when a newer load has been requested since the given one started.
        /// </summary>
        public bool MvvmLoadDataIsCanceled(int version)
        {
            return version != Volatile.Read(ref currentVersion);
        }

        private async Task LoadVersionAsync(int version)
        {
            if (MvvmLoadDataIsCanceled(version))
                return;

            await MvvmLoadData(version);

            if (MvvmLoadDataIsCanceled(version))
                return;

            DataLoaded = true;
            ReloadCaption();
            UpdateButtons();

            if (!viewLoadedRaised)
            {
                viewLoadedRaised = true;
                try
                {
                    EventHandler.OnViewLoaded();
                }
                catch (Exception ex)
                {
                    AppManager.ErrorService.HandleException(ex, true);
                }
            }

            dataLoadedTaskCompletionSource.TrySetResult(null);

            DataLoadedEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Showing the controller loads its data, unless a load was requested before and its
        /// entities have not changed while it was hidden.
        /// </summary>
        protected override void OnShowOverride()
        {
            base.OnShowOverride();

            if (!LoadRequested || reloadOnShow)
            {
                reloadOnShow = false;
                RequestNewVersion();
            }
        }

        /// <summary>
        /// Reads the data on a background thread and publishes row source, table, row and dynamic
        /// rights, unless a newer version was requested meanwhile.
        /// </summary>
        protected virtual async Task MvvmLoadData(int version)
        {
            var rowSource = await ApplicationManager.OSManager.Run(() => MvvmInternalLoadData2(isVirtual), ThreadType.BackgroundThread);

            if (MvvmLoadDataIsCanceled(version))
                return;

            RowSource = rowSource;
            SetTable(rowSource != null ? rowSource.Table : null);
            // Rows of a virtual table are only placeholders until their page is read.
            SetRow(!isVirtual && Table != null ? Table.Rows.FirstOrDefault() : null);

            dynamicRights = EventHandler.DynamicRights(View, Row);

            // The data is there from here on: overrides that go on after this base load build
            // editors (VelvodorProceduresController), and editors require DataLoaded.
            DataLoaded = true;
        }

        /// <summary>
        /// Reads the rows of the active SQL: virtual (counted, then read page by page), grouped
        /// (rows and their groups), or plainly into a table. Runs on a background thread; null
        /// when the view has no SQL.
        /// </summary>
        protected virtual DataRowSource MvvmInternalLoadData2(bool loadVirtual)
        {
            var sql = GetActiveSQL();
            if (string.IsNullOrEmpty(sql))
                return null;

            var command = GetCommand(sql);
            if (command == null)
                return null;

            var parameters = GetParameters();
            var groupGenerator = HasGroups ? CreateGroupGenerator() : null;

            if (loadVirtual)
            {
                var virtualTable = new VirtualDataTable(View.Table);
                virtualTable.ExtendedInfoStore = this;
                virtualTable.LoadVirtual(this, command, parameters, groupGenerator, null);
                return new VirtualDataRowSource(virtualTable, this, command, parameters);
            }

            if (groupGenerator != null)
            {
                // Rows arrive on the main thread; the completion is queued behind the last row, so
                // the table is complete when the wait ends.
                var asyncTable = new AsyncDataTable(View.Table);
                asyncTable.ExtendedInfoStore = this;
                var loaded = new TaskCompletionSource<object>();
                asyncTable.LoadAsync2(this, command, parameters, groupGenerator, null, () =>
                {
                    ApplicationManager.OSManager.RunOnMainThread(() => loaded.TrySetResult(null), false);
                });
                loaded.Task.Wait();
                return new DefaultDataRowSource(asyncTable);
            }

            DataTable result;
            using (var connection = CreateDataConnection())
            {
                using (var reader = command.Query(connection, parameters))
                    result = new DataTable(View.Table, reader);
            }
            result.ExtendedInfoStore = this;
            return new DefaultDataRowSource(result);
        }

        /// <summary>
        /// The SQL to run: the super search SQL in super search mode, the "searchstatement"
        /// statement or the view's search SQL while a search text is set, otherwise the view SQL.
        /// </summary>
        protected virtual string GetActiveSQL()
        {
            if (SearchMode == SearchMode.SuperSearch && !string.IsNullOrEmpty(View.SuperSerachSQL))
                return View.SuperSerachSQL;

            if (SearchMode == SearchMode.Search && !string.IsNullOrEmpty(SearchQuery))
            {
                var searchSql = EventHandler.GetSearchSql();
                if (!string.IsNullOrEmpty(searchSql))
                    return searchSql;
                if (!string.IsNullOrEmpty(View.SearchSQL))
                    return View.SearchSQL;
            }

            return View.DataSQL;
        }

        /// <summary>
        /// Command for the SQL. The view SQL is searched over the fields of "SEARCHFIELDS" while a
        /// search text is set, and restricted to the chosen values of the enabled field filters.
        /// </summary>
        protected virtual Command GetCommand(string sql)
        {
            if (sql == null)
                return null;

            Command command = new UserCommand(sql);

            if (SearchMode != SearchMode.NoSearch && !string.IsNullOrEmpty(SearchQuery) && string.Equals(sql, View.DataSQL))
            {
                var searchFields = Definitions.GetArray(Definitions.SearchFields);
                if (searchFields != null && searchFields.Length > 0)
                    command = new SearchCommand(searchFields, command);
            }

            var filterCondition = GetFilterCondition();
            if (filterCondition != null)
                command = new UserNestedCommand("SELECT * FROM ({0}) WHERE " + filterCondition.Replace("{", "{{").Replace("}", "}}"), command);

            return command;
        }

        /// <summary>
        /// Parameters for the commands: the search text and filter values by name, everything else
        /// from the history.
        /// </summary>
        protected IParameterStore GetParameters()
        {
            var parameters = new SimpleParameterStore(ParameterMode.UseFallback, GetHistoryParameters());

            if (SearchQuery != null)
                parameters.NamedParameters[SearchStringParameter] = SearchQuery;

            var filters = FilterFields;
            for (int i = 0; i < filters.Count; i++)
            {
                var filter = filters[i];
                if (!filter.IsEnabled)
                    continue;

                for (int j = 0; j < filter.Values.Count; j++)
                    parameters.NamedParameters[GetFilterParameterName(i, j)] = filter.Values[j];
                if (!string.IsNullOrEmpty(filter.IDSeparator))
                    parameters.NamedParameters[GetFilterParameterName(i, -1)] = filter.IDSeparator;
            }

            return parameters;
        }

        /// <summary>
        /// Groups by the column of "sectionfield", with the collation of "sectioncollation"
        /// (default UNICODE_SECTIONS); null without a section field.
        /// </summary>
        protected virtual IVirtualDataGroupGenerator CreateGroupGenerator()
        {
            if (groupByField == null)
                return null;

            return new DefaultDataGroupGenerator(AppManager, groupByField, Definitions[Definitions.GroupByCollation] ?? DefaultGroupCollation);
        }

        /// <summary>
        /// One condition per enabled filter, joined by AND; the values of one filter are joined by
        /// OR. Values go in as parameters. Null when no filter is enabled.
        /// </summary>
        private string GetFilterCondition()
        {
            var conditions = new List<string>();
            var filters = FilterFields;
            for (int i = 0; i < filters.Count; i++)
            {
                var filter = filters[i];
                if (!filter.IsEnabled)
                    continue;

                var valueConditions = new List<string>();
                for (int j = 0; j < filter.Values.Count; j++)
                {
                    var parameter = "?" + GetFilterParameterName(i, j);
                    if (!string.IsNullOrEmpty(filter.IDSeparator))
                        valueConditions.Add(string.Format("MULTIID_CONTAINS({0}, {1}, ?{2}) = 1", filter.FieldName, parameter, GetFilterParameterName(i, -1)));
                    else if (!string.IsNullOrEmpty(filter.Collation))
                        valueConditions.Add(string.Format("{0} = {1} COLLATE {2}", filter.FieldName, parameter, filter.Collation));
                    else
                        valueConditions.Add(string.Format("{0} = {1}", filter.FieldName, parameter));
                }
                conditions.Add("(" + string.Join(" OR ", valueConditions) + ")");
            }

            if (conditions.Count == 0)
                return null;
            return string.Join(" AND ", conditions);
        }

        private static string GetFilterParameterName(int filterIndex, int valueIndex)
        {
            // Index -1 names the id separator of the filter.
            if (valueIndex < 0)
                return string.Format("_filter{0}_separator", filterIndex);
            return string.Format("_filter{0}_{1}", filterIndex, valueIndex);
        }

        private static string GetArrayItem(string[] array, int index)
        {
            var item = array != null ? array.ElementAtOrDefault(index) : null;
            return string.IsNullOrEmpty(item) ? null : item;
        }

        private void SetTable(DataTable value)
        {
            if (table == value)
                return;

            table = value;
            OnPropertyChanged(TableProperty);
        }

        private void SetRow(DataRow value)
        {
            if (row == value)
                return;

            row = value;
            OnPropertyChanged(RowProperty);
        }
        #endregion

        #region Entities
        /// <summary>
        /// A change of the view's entities reloads the data; a hidden controller reloads when it
        /// is shown again.
        /// </summary>
        public virtual void EntityChanged(bool deleted)
        {
            // A controller that never loaded has nothing to reload.
            if (!LoadRequested)
                return;
            if (IsShowing)
                RequestNewVersion();
            else
                reloadOnShow = true;
        }
        #endregion

        #region Rows
        /// <summary>
        /// Opens the detail view ("detailview", else the first display sub view) for a new row.
        /// </summary>
        protected virtual void AddRow()
        {
            ValidateActionHandler();

            if (!CanAdd)
                throw new UserException("Invalid access rights");

            // New rows cannot be added while an UpdateSyncTask is running.
            if (AppManager.TaskManager.FindTask(typeof(UpdateSyncTask)) != null)
                throw new UserException(CoreResources.UnableToEditDuringSync);

            var detailView = ArchitectureHelper.GetDefaultDetailView(this);
            if (detailView == null)
                throw new ConfigurationException(string.Format("No detail view defined for view {0}", View.Id));

            ArchitectureHelper.ShowEditControllerNewRow(this, detailView);
        }
        #endregion

        #region View fields
        /// <summary>
        /// Fields of the default scope, the ones a list or table shows.
        /// </summary>
        public IEnumerable<Field> GetDefaultFields()
        {
            return Fields.Where(item => item.Scope == FieldScope.Default);
        }

        /// <summary>
        /// Fields shown as buttons of the title bar.
        /// </summary>
        public IEnumerable<Field> GetTitleBarFields()
        {
            return Fields.Where(item => item.Scope == FieldScope.TitleBar);
        }

        /// <summary>
        /// Fields offered in the actions menu of the title bar.
        /// </summary>
        public IEnumerable<Field> GetTitleBarAddFields()
        {
            return Fields.Where(item => item.Scope == FieldScope.TitleBarAdd);
        }
        #endregion

        #region Caption
        /// <summary>
        /// The text of the row's "captionfield" column when there is one, otherwise the view
        /// caption.
        /// </summary>
        protected override string ReloadCaptionOverride()
        {
            var captionField = Definitions[Definitions.CaptionField];
            if (captionField != null && Row != null && Row != DataRow.Empty && Row.ParentTable.Columns.Contains(captionField))
                return DataConverter.GetText(Row, captionField);

            return base.ReloadCaptionOverride();
        }
        #endregion

        #region Extended info
        /// <summary>
        /// Display text and caption of a field for a row; other kinds are not supported here.
        /// </summary>
        protected virtual object GetExtendedInfo(DataRow row, ExtendedInfoId extId)
        {
            if (extId == null)
                throw new ArgumentNullException("extId");

            if (extId.FieldId != null)
            {
                var field = Fields.GetFieldById(extId.FieldId);
                if (extId.Prefix == ExtendedInfoIdPrefixes.DisplayText)
                    return field.GetDisplayText(row, extId.Index);
                if (extId.Prefix == ExtendedInfoIdPrefixes.FieldCaption)
                    return field.GetCaption(row);
            }

            throw new DeveloperException(string.Format("Prefix {0} not supported.", extId.Prefix));
        }

        object IExtendedInfoStore.GetExtendedInfo(DataRow row, string id)
        {
            return GetExtendedInfo(row, ExtendedInfoId.Parse(id));
        }

        void IExtendedInfoStore.SetExtendedInfo(DataRow row, string id, object value)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
