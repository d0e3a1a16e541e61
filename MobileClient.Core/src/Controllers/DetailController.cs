/*
 * Shows one data record on a detail screen and drives its view, edit, create and delete flows.
 * Construction reads settings from the view definitions and wires commands whose can-execute
 * checks depend on edit mode and rights. Loading goes through the base data pipeline, except in
 * new-row mode, where an empty row with a temporary key is built from the table schema. Saving and
 * deleting call event-handler hooks around writing the table. After any change, the entity manager
 * is told so that other screens can react. The first show of a screen with recents enabled stores
 * a recent entry for the record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.Resources;
using MobileClient.Core.UICommands;
using MobileClient.Core.ViewModels;
using MobileClient.Core.ViewModels.Button;
using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
    public class DetailController : DataController
    {
        /// <summary>
        /// The row whose PropertyChanged event currently has Row_PropertyChanged attached, so that
        /// the handler can be detached when Row is replaced.
        /// </summary>
        private DataRow oldRow = null;
        /// <summary>
        /// Set on the first show so that the recent entry is written once per controller instance.
        /// </summary>
        private bool recentCreated = false;


        public const string DetailRowProperty = "DetailRow";

        /// <summary>
        /// When true, the bookmark caption comes from the event handler instead of the screen
        /// caption.
        /// </summary>
        private bool dynamicBookmarkCaption = false;

        /// <summary>
        /// Used as the target of BeforeNew in new-row mode when
        /// CompatibilitySettings.ExecuteBeforeNewOnParent is set.
        /// </summary>
        public DataController ParentController { get; set; }

        private DetailItemViewModel detailRow;

        public DetailControllerMode Mode { get; private set; }
        protected string CaptionField { get; private set; }

        public bool IsEditMode { get; internal set; }

        public override bool HasGroups
        {
            get { return false; }
        }

        /// <summary>
        /// This property returns a flag if recents are enabled or not.
        /// </summary>
        public bool RecentsEnabled { get; private set; }

        /// <summary>
        /// The view, that is used for the recents.
        /// </summary>
        public string RecentsView { get; private set; }


        /// <summary>
        /// Setting the same instance again raises no change notification; RefreshData always
        /// assigns a new instance, so each refresh notifies.
        /// </summary>
        public DetailItemViewModel DetailRow
        {
            get { return detailRow; }
            set
            {
                if (detailRow == value) return;
                detailRow = value;

                OnPropertyChanged(DetailRowProperty);
            }
        }

        public CoreUICommand EditCommand { get; private set; }
        public CoreUICommand DeleteCommand { get; private set; }
        public CoreUICommand SaveChangesCommand { get; private set; }
        public CoreUICommand DiscardChangesCommand { get; private set; }
        public CoreUICommand<Field> FieldSelectedCommand { get; private set; }

        public override string CaptionRow1 {
            get {
                return base.CaptionRow1;
            }
        }

        internal DetailController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
            : base(view, false, appManager, parentController, parentField)
        {
            CaptionField = Definitions["captionfield"];

            // The first setting that is present wins: dynamicbookmarkcaption, then
            // dynamicrecentscaption, then false.
            dynamicBookmarkCaption = Definitions.GetBool("dynamicbookmarkcaption") ??
                                           Definitions.GetBool("dynamicrecentscaption") ?? false;

            RecentsEnabled = Definitions.GetBoolDefault("recentsenabled", false);
            RecentsView = Definitions["recentsview"];

            // Keeps the caption in step with the shown record by moving the row-level handler from
            // the old row to the new one, so that edits on a replaced row no longer update the
            // captions.
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Row")
                {
                    // Assigning the same row again returns early, so the handler is never attached
                    // twice.
                    if (Row == oldRow)
                        return;

                    if (oldRow != null)
                        oldRow.PropertyChanged -= Row_PropertyChanged;

                    if (Row != null)
                        Row.PropertyChanged += Row_PropertyChanged;

                    oldRow = Row;

                    OnPropertyChanged("CaptionRow1");
                    OnPropertyChanged("CaptionRow2");
                    ReloadCaption();
                }
            };

            // After each load, the event handler is told about the value change, then the item
            // view model is rebuilt for the loaded row.
            DataLoadedEvent += (s, e) =>
            {
                if (Row != null)
                    EventHandler.OnValueChanged(Row, null);
                RefreshData();
            };

            EditCommand = new CoreUICommand(this, delegate(CoreUICommand c)
            {
                ValidateActionHandler();

                if (!CanEdit)
                    throw new UserException("Invalid access rights");

                // A running UpdateSyncTask blocks editing, so that local edits do not overlap a
                // sync.
                if (AppManager.TaskManager.FindTask(typeof(Tasks.UpdateSyncTask)) != null)
                    throw new UserException(CoreResources.UnableToEditDuringSync);

                UpdateButtons();
                // Editing opens a separate edit controller; this instance stays in view mode.
                ArchitectureHelper.ShowEditController(this, View, Definitions, this.Mode);
            }, c => !IsEditMode && CanEdit);

            DeleteCommand = new AsyncCoreUICommand(this, async delegate(CoreUICommand c)
            {
                ValidateActionHandler();

                if (!CanDelete)
                    throw new UserException("Invalid access rights");

                if (AppManager.TaskManager.FindTask(typeof(Tasks.UpdateSyncTask)) != null)
                    throw new UserException(CoreResources.UnableToEditDuringSync);

                // Only Button1, the yes answer, goes on; any other answer cancels without
                // deleting.
                if (await ServiceLocator.MessageBoxService.ShowMessageAsync(CoreResources.DeleteRecord, CoreResources.DeleteRecordConfirmation, CoreResources.yes, CoreResources.no) != MessageResult.Button1)
                    return;

                UpdateButtons();
                Delete();
            }, c => !IsEditMode && CanDelete);

            SaveChangesCommand = new CoreUICommand(this, delegate(CoreUICommand c)
            {
                ValidateActionHandler();
                // If SaveChanges throws, the screen is not left, so the user stays in the editor
                // with the changes.
                SaveChanges();
                UpdateButtons();
                ActionHandler.GoBack();
            }, c => IsEditMode);

            DiscardChangesCommand = new AsyncCoreUICommand(this, async delegate(CoreUICommand c)
            {
                ValidateActionHandler();

                // With nothing changed there is nothing to confirm, so the screen is left at once.
                if (Row == null || Row.State == DataRowState.Unchanged)
                {
                    ActionHandler.GoBack();
                    return;
                }

                if (await ServiceLocator.MessageBoxService.ShowMessageAsync(CoreResources.DiscardChanges, CoreResources.DiscardChangesConfirmation, CoreResources.yes, CoreResources.no) != MessageResult.Button1)
                    return;

                DiscardChanges();
                UpdateButtons();
                ActionHandler.GoBack();
            }, c => IsEditMode);

            FieldSelectedCommand = new CoreUICommand<Field>(this, delegate(CoreUICommand<Field> c, Field p)
            {
                // When no row is loaded, the row held by the history state is used instead; it may
                // still be null.
                DataRow row = Row;
                if (row == null && HistoryMvvm != null)
                    row = HistoryMvvm.Row;

                // In view mode, a selected field runs its action; in edit mode, it opens its
                // editor, but only with edit rights and on a writable field.
                if (!IsEditMode)
                {
                    if (p is IActionField)
                        ((IActionField)p).Action(row);
                }
                else
                {
                    if (!CanEdit || p.ReadOnly)
                        return;

                    if (p is IEditField)
                        ((IEditField)p).Edit(row);
                }
            }, (c, p) => p != null);

            UpdateButtons();
        }


        /// <summary>
        /// Edit mode offers only save and discard. View mode offers edit and delete as rights
        /// allow, then one button per title-bar field. Fields from GetTitleBarAddFields are
        /// gathered under a single actions button, which is added only when it holds at least one
        /// entry.
        /// </summary>
        protected override void LoadButtons()
        {
            if (IsEditMode)
            {
                ButtonViewModel saveButton = new ButtonViewModel(this.SaveChangesCommand, "ButtonIconSave", "ButtonIconSave");
                this.Buttons.Add(saveButton);

                ButtonViewModel discardButton = new ButtonViewModel(this.DiscardChangesCommand, "ButtonIconDiscard", "ButtonIconDiscard");
                this.Buttons.Add(discardButton);
            }
            else
            {
                if (CanEdit)
                {
                    ButtonViewModel editButton = new ButtonViewModel(this.EditCommand, "ButtonIconEdit", "ButtonIconEdit");
                    this.Buttons.Add(editButton);
                }

                if (CanDelete)
                {
                    ButtonViewModel deleteButton = new ButtonViewModel(this.DeleteCommand, "ButtonIconDelete", "ButtonIconDelete");
                    this.Buttons.Add(deleteButton);
                }

                foreach (Field buttonField in this.GetTitleBarFields())
                {
                    this.Buttons.Add(this.CreateButtonForField(buttonField));
                }

                CompositeButtonViewModel compositeButton = new CompositeButtonViewModel("ButtonIconActions", "ButtonIconActions");

                foreach (Field buttonField in this.GetTitleBarAddFields())
                {
                    compositeButton.AddButton(this.CreateButtonForField(buttonField));
                }

                if (compositeButton.SubButtons.Count > 0)
                    this.Buttons.Add(compositeButton);
            }
        }

        /// <summary>
        /// The button runs through FieldSelectedCommand, so the view-mode and edit-mode rules above
        /// also apply to title-bar buttons. The caption is taken from the row at the time the
        /// button is built.
        /// </summary>
        public ButtonViewModel CreateButtonForField(Field buttonField)
        {
            return new ButtonViewModel(
                new CoreUICommand(this, delegate(CoreUICommand c)
                {
                    this.FieldSelectedCommand.ExecuteIfPossible(buttonField);
                }), "ButtonIconActions", buttonField.GetCaption(this.Row));
        }

        /// <summary>
        /// Any change to a field of the current row can change the captions, so both caption rows
        /// are re-announced and the caption is rebuilt.
        /// </summary>
        private void Row_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("CaptionRow1");
            OnPropertyChanged("CaptionRow2");
            ReloadCaption();
        }

        protected override string ReloadCaptionOverride()
        {
            if (DynamicCaption)
            {
                return EventHandler.GetCaption(this.Row);
            }
            return base.ReloadCaptionOverride();
        }

        /// <summary>
        /// NextDouble returns a value in [0, 1), so the product lies in (long.MinValue, 0]. For
        /// example, 0.5 gives about -4.6e18. The loop repeats only on exactly 0, so the result is
        /// always negative.
        /// </summary>
        private long GetTempID()
        {
            var rand = new Random();
            long tempId = 0;
            while (tempId == 0)
                tempId = (long)(rand.NextDouble() * long.MinValue);
            return tempId;
        }

        /// <summary>
        /// The plain entry point opens the record in normal mode, outside edit mode.
        /// </summary>
        internal sealed override void InitMvvm(DataHistoryMvvm history)
        {
            InitMvvm(history, DetailControllerMode.Normal, false);
        }
        internal virtual void InitMvvm(DataHistoryMvvm history, DetailControllerMode mode, bool isEditMode)
        {
            base.InitMvvm(history);
            this.Mode = mode;
            this.IsEditMode = isEditMode;
            // Buttons are rebuilt after IsEditMode is set, so they match the new mode.
            UpdateButtons();
        }

        protected async override Task MvvmLoadData(int version)
        {
            await base.MvvmLoadData(version);
            // A newer load request has replaced this one, so its result is ignored.
            if (MvvmLoadDataIsCanceled(version))
                return;

            if (Mode == DetailControllerMode.NewRow)
            {
                // The compatibility setting decides which controller the BeforeNew hook runs
                // against: the parent or this one.
                if (CompatibilitySettings.ExecuteBeforeNewOnParent)
                    this.EventHandler.BeforeNew(this.ParentController, true, this.Row);
                else
                    this.EventHandler.BeforeNew(this, true, this.Row);
            }
        }

        protected override DataRowSource MvvmInternalLoadData2(bool loadVirtual)
        {
            // New-row mode reads nothing from storage. It loads the table schema and primary-key
            // info, then adds one new row whose key is a temporary negative ID. It returns null
            // when the view names no table or no key column.
            if (Mode == DetailControllerMode.NewRow)
            {
                if (string.IsNullOrEmpty(View.Table) || string.IsNullOrEmpty(View.KeyColumn))
                    return null;

                DataTable table;
                using (var connection = CreateDataConnection())
                {
                    table = new GetSchemaCommand(View.Table).GetSchemaDataTable(connection);
                    new GetPKInfoCommand(View.Table).FillInfo(connection, table);
                }
                // Ties the table to this controller as its extended-info store.
                table.ExtendedInfoStore = this;

                var newRow = table.NewRow();
                var keyColumn = table.Columns.Where(item => item.IsPrimaryKey).FirstOrDefault();

                if (keyColumn == null)
                    throw new Exception("No primary key");

                long tempId = GetTempID();
                // String keys get the invariant text of the number, for example
                // "-4611686018427387904". Integer and long keys get the number itself. Any other
                // key type throws.
                switch (keyColumn.DataType)
                {
                    case DataType.String:
                        newRow[keyColumn] = tempId.ToString(CultureInfo.InvariantCulture);
                        break;
                    case DataType.Integer:
                    case DataType.Long:
                        newRow[keyColumn] = tempId;
                        break;
                    default:
                        throw new Exception("invalid_pk_data_type");
                }

                table.Rows.Add(newRow);

                // History state now points at the new row, so later history and recent calls refer
                // to it.
                this.HistoryMvvm = new DataHistoryMvvm(newRow);

                return new DefaultDataRowSource(table);
            }
            else
            {
                return base.MvvmInternalLoadData2(loadVirtual);
            }
        }

        /// <summary>
        /// Errors while building the item view model are shown to the user rather than thrown, so a
        /// load event cannot fail because of them.
        /// </summary>
        public virtual void RefreshData()
        {
            try
            {
                this.DetailRow = new DetailItemViewModel(this, this.Row);
            }
            catch (Exception ex)
            {
                AppManager.ErrorService.ShowException(ex);
            }
        }

        /// <summary>
        /// Order: validate, run OnNew or OnUpdate, write the table, sync the calendar, switch to
        /// normal mode, run AfterNew or AfterUpdate, then report the entity change. A failure in
        /// OnNew or OnUpdate is wrapped before anything is written. A failure in the After hooks is
        /// wrapped after the data is already saved.
        /// </summary>
        public virtual void SaveChanges()
        {
            if (!IsEditMode)
                throw new InvalidOperationException("Controller is not in edit mode");

            if (!DataLoaded)
                throw new DeveloperException("Data can not be saved because nothing is loaded");

            EventHandler.Validate();

            // Mode is captured because it is reset to Normal before the After hooks, which must
            // still know whether a new row was created.
            var currentMode = Mode;

            try
            {
                if (currentMode == DetailControllerMode.NewRow)
                    EventHandler.OnNew();
                else
                    EventHandler.OnUpdate();
            }
            catch (Exception ex)
            {
                throw new ConfigurationException("Data could not be saved (statement failed)", ex);
            }

            using (var connection = CreateDataConnection())
            {
                connection.SaveTable(Table, false);

                try
                {
                    var calendarEvent = EventHandler.CalendarSync(View, Row);
                    bool saveOK = false;
                    if (calendarEvent != null)
                    {
                        // The loop runs for i from 0 to 5, so creation is tried at most six times;
                        // verification runs only after a success.
                        for (int i = 0; i <= 5; i++)
                        {
                            saveOK = AppManager.SystemManager.CreateCalendarEvent(calendarEvent);
                            if (saveOK)
                                break;
                        }
                        if (saveOK)
                            AppManager.SystemManager.VerifyCalendarEvent(calendarEvent);
                        EventHandler.onCalendarEventCreated(View, Row, calendarEvent.OutlookID);
                    }
                }
                catch (Exception ex)
                {
                    // Calendar errors are only logged, so they never undo or block the saved data.
                    AppManager.Logger.WriteMessage(ex.Message);
                }
            }

            this.Mode = DetailControllerMode.Normal;

            try
            {
                if (currentMode == DetailControllerMode.NewRow)
                    EventHandler.AfterNew();
                else
                    EventHandler.AfterUpdate();
            }
            catch (Exception ex)
            {
                throw new ConfigurationException("Data saved (statement failed)", ex);
            }

            AppManager.EntityManager.EntityChanged(View.EntityTypeId);
        }

        /// <summary>
        /// Only values on the current row are reset; the mode and the screen are left as they are.
        /// </summary>
        protected void DiscardChanges()
        {
            Row.ResetNewValues();
        }

        /// <summary>
        /// Errors from BeforeDelete pass through unwrapped. Errors from OnDelete stop the delete
        /// before the row is removed. AfterDelete runs only after the table is saved and the
        /// deletion is reported.
        /// </summary>
        protected void Delete()
        {
            EventHandler.BeforeDelete();

            try
            {
                EventHandler.OnDelete();
            }
            catch (Exception ex)
            {
                throw new ConfigurationException("OnDelete statement failed, data could not be deleted.", ex);
            }

            // The row is removed from the in-memory table first; the table save then writes that
            // removal.
            Table.Rows.Remove(Row);

            using (var connection = CreateDataConnection())
            {
                connection.SaveTable(Table, false);
            }

            ApplicationManager.Current.EntityManager.EntityDeleted(View.EntityTypeId);

            try
            {
                EventHandler.AfterDelete();
            }
            catch (Exception ex)
            {
                throw new ConfigurationException("OnAfterDelete statement failed.", ex);
            }
        }

        /// <summary>
        /// Closing is allowed at once outside edit mode or with an unchanged row. Otherwise the
        /// user picks save, discard or cancel, and cancel keeps the screen open. Save can throw
        /// from SaveChanges, which ends the close with that exception.
        /// </summary>
        public override async Task<bool> CanCloseAsync()
        {
            if (!IsEditMode || Row == null || Row.State == DataRowState.Unchanged)
                return true;

            switch (await ServiceLocator.MessageBoxService.ShowMessageAsync(CoreResources.ChangesExist, CoreResources.ChangesSaveOrDiscard, CoreResources.Save, CoreResources.Discard, CoreResources.cancel))
            {
                case MessageResult.Button1:
                    SaveChanges();
                    return true;
                case MessageResult.Button2:
                    DiscardChanges();
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Splits the fields into header, grouped body and button fields, and dashboard containers
        /// are skipped. In edit mode, read-only fields, subview fields and buttons are dropped, and
        /// group 1 fields go to the body. For example, in edit mode a writable group 1 field lands
        /// in normalFields[1]; in view mode it goes to headerFields.
        /// </summary>
        public void GroupFields(out FieldCollection headerFields, out Dictionary<int, List<Field>> normalFields, out FieldCollection buttonFields)
        {
            headerFields = new FieldCollection();
            normalFields = new Dictionary<int, List<Field>>();
            buttonFields = new FieldCollection();

            foreach (var item in Fields.Where(item => !(item is DashboardContainerField)))
            {
                if (item.ReadOnly && IsEditMode)
                    continue;
                if (item is SubviewField && IsEditMode)
                    continue;

                if (item is ButtonField)
                {
                    if (!IsEditMode)
                        buttonFields.Add(item);
                    continue;
                }

                if (item.Group == 1 && !IsEditMode)
                    headerFields.Add(item);
                else
                {
                    // Lists are created on demand, so only group numbers that occur become keys.
                    if (!normalFields.ContainsKey((int)item.Group))
                        normalFields[(int)item.Group] = new List<Field>();
                    normalFields[(int)item.Group].Add(item);
                }
            }
        }

        [Obsolete]
        public virtual IEnumerable<Field> GetHeaderFields()
        {
            return Fields.Where(item => (item.Group == 1));
        }

        [Obsolete]
        public virtual IEnumerable<Field> GetContentFields()
        {
            return Fields.Where(item => !(item.Group == 1));
        }

        /// <summary>
        /// Dashboard containers, fields mapped into a dashboard container, the dashboard title
        /// field, hidden fields and TitleBarAdd fields are always excluded. Buttons and subviews
        /// are excluded unless their flag asks for them. The query is lazy and runs again on each
        /// enumeration.
        /// </summary>
        public virtual IEnumerable<Field> GetDetailFields(bool includeButtons, bool includeSubViews)
        {
            return Fields.
                Where(item => (includeButtons || !(item is ButtonField)) && (includeSubViews || !(item is SubviewField))).
                Where(item => !(item is DashboardContainerField)).
                Where(item => !(item is MappedField && ((MappedField)item).DashContainer != null)).
                Where(item => !(item == GetDashboardTitleField())).
                Where(item => !item.IsHidden).
                Where(item => item.Scope != FieldScope.TitleBarAdd).
                Where(item => !item.IsHidden);
        }

        public virtual IEnumerable<Field> GetDetailHeaderFields(bool includeLinkFields, bool includeYesNoFields)
        {
            // Header fields never include buttons or subviews; linked and yes/no fields are kept
            // only when asked for.
            return GetDetailFields(false, false).Where(item => (item.Group == 1) && (includeLinkFields || !(item is LinkedField)) && (includeYesNoFields || !(item is YesNoField)));
        }

        public virtual IEnumerable<Field> GetDetailContentFields(bool includeButtons, bool includeSubViews)
        {
            return GetDetailFields(includeButtons, includeSubViews).Where(item => !(item.Group == 1));
        }

        [Obsolete]
        public virtual MappedField GetDashboardTitleField()
        {
            return Fields.OfType<MappedField>().Where(item => item.Definitions.GetInteger("dashboardtitlelevel").HasValue).FirstOrDefault();
        }

        /// <summary>
        /// Each check can only deny: the controller's read-only state, then the allowedit setting
        /// (true by default), then the entity rights from the rights manager.
        /// </summary>
        public bool CanEdit
        {
            get
            {
                if (ReadOnly)
                    return false;
                if (!this.Definitions.GetBoolDefault("allowedit", true))
                    return false;
                return AppManager.RightsManager.HasRightsToEdit(View.EntityTypeId);
            }
        }
        /// <summary>
        /// Follows the same order as CanEdit, using allowdelete and the delete rights.
        /// </summary>
        public bool CanDelete
        {
            get
            {
                if (ReadOnly)
                    return false;

                if (!this.Definitions.GetBoolDefault("allowdelete", true))
                    return false;
                return AppManager.RightsManager.HasRightsToDelete(View.EntityTypeId);
            }
        }

        public FieldCollection SubViewFields
        {
            // A new collection is built on each access.
            get { return new FieldCollection(this.Fields.OfType<SubviewField>()); }
        }

        public FieldCollection ButtonFields
        {
            get { return new FieldCollection(this.Fields.OfType<ButtonField>()); }
        }

        public override void EntityChanged(bool deleted)
        {
            // A deleted entity cannot be shown any more, so the shown screen leaves instead of
            // reloading, and a hidden one does not reload, not even when shown again; every live
            // controller of the entity hears it, and only the shown one may go back (others are
            // hidden, or were never shown and have no action handler).
            if (deleted && IsShowing)
                ActionHandler.GoBack();
            else if (!deleted)
                base.EntityChanged(deleted);
            else
                reloadOnShow = false;
        }

        /// <summary>
        /// The method is async void, so exceptions cannot reach a caller and are passed to the
        /// error service instead. The flag is set before the await so that a second show during the
        /// load does not write a second entry. The earlier entry for the record is found by its
        /// key-only target and deleted, then the full target is inserted, so the record appears
        /// once in the recents. RecentsView falls back to the view's own ID.
        /// </summary>
        protected override async void OnShowOverride()
        {
            base.OnShowOverride();
            try
            {
                if (RecentsEnabled && !recentCreated)
                {
                    recentCreated = true;
                    await DataLoadedAsync;
                    using (var connection = CreateDataConnection())
                    {
                        string caption = GetBookmarkCaption();
                        string keyOnlyTarget = HistoryMvvm.Serialize(View.KeyColumn, true);
                        string fullTarget = HistoryMvvm.Serialize(View.KeyColumn, false);

                        new DeleteRecentCommand().DeleteRecent(connection, View.EntityTypeId, RecentsView ?? View.Id, keyOnlyTarget);
                        new InsertRecentCommand().InsertRecent(connection, View.EntityTypeId, RecentsView ?? View.Id, fullTarget, caption);
                    }
                }
            }
            catch(Exception ex)
            {
                AppManager.ErrorService.HandleException(ex, true);
            }
        }

        public string GetBookmarkCaption()
        {
            // Needs a loaded row; calling it before data is loaded throws.
            if (Row == null)
                throw new Exception("No data loaded");

            if (dynamicBookmarkCaption)
                return EventHandler.GetBookmarkCaption(Row);

            return Caption; 
        }

        public override IParameterStore GetHistoryParameters()
        {
            // Without history state there is nothing to restore. Otherwise the parameters are
            // built from the current row on top of the existing history.
            if (HistoryMvvm == null)
                return null;
            return new DataHistoryMvvm(Row, HistoryMvvm).GetParameterStore(View.KeyColumn);
        }
    }
}
