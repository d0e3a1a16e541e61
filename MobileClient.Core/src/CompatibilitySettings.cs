/*
 * Holds process-wide compatibility switches. The const fields are copied by the compiler into
 * every assembly that reads them, so changing one needs those callers rebuilt. The static
 * properties take their defaults in the static constructor and can be changed at run time. Warning
 * 0162, the unreachable-code warning, is suppressed for the whole class.
 */
namespace MobileClient.Core
{
#pragma warning disable 0162
    public static class CompatibilitySettings
    {
        /// <summary>
        /// DbType has three members; DatabaseType below fixes the value to SQLitePCLRaw at compile
        /// time.
        /// </summary>
        public enum DbType
        {
            Mono,
            SQLitePCL,
            SQLitePCLRaw,
        }


        public const bool ViewSQLRemoveSearchPlaceholder = true;
        public const bool ViewSQLRemoveLimitPlaceholder = true;
        public const bool ReturnNullOnInvalidSqlParameter = true;
        public const bool AllowLegacyListActionFieldDefinition = true;

        public const bool EnableImageNameOverride = true;
        public const bool EnableIconRenaming = true;
        public const bool EnableIOSColorCompatibility = true;

        public const bool IgnoreStatementTypeFieldMissing = true;
        public const bool IgnoreStatementTypeFieldNull = true;

        public const bool DisableDetailViewAutoCaption = true;

        public const bool DataHistoryAutoParentLookup = true;

        public const bool FixCzechDictionaryBug = false;

        public const bool EditingInvalidAccessRightsFailSilently = true;
        public const bool EditingIDFieldFailSilently = true;

        public const bool ConvertIOSDatePattern = true;

        public const bool TrimFieldDisplayText = true;

        public const bool EnableDashboardSizeFallback = true;

        public const bool ValidateRegisterGlobalVars = true;

        public const bool IgnoreDuplicatedHeaderFields = true;

        public const bool CreateDetailViewChildrenSynchronously = false;

        public const bool ShinobiRemoveGridBorder = false;
        public const bool ShinobiRemoveDataGridBorder = true;
        public const bool ShinobiFixScrolling = true;
        public const bool UseShinobiGridView = false;

        public const bool RoundDashboardFrames = true;

        public const bool MapCalloutFixTitleLength = true;

        public const bool EnableDatabaseDebugging = true;
        public const DbType DatabaseType = DbType.SQLitePCLRaw;
        
        /// <summary>
        /// UseWal is the only mutable static field rather than a property or const; its true
        /// default comes from the field initialiser, not from the static constructor.
        /// </summary>
        public static bool UseWal = true;

        public const bool RemObjectsIncreaseTimeout = true;

        /// <summary>
        /// Every static property gets its default here. Those set to false would be false anyway,
        /// so only the nine true values change anything: ViewSQLRemoveSemicolonSeparatedStatements,
        /// EnableViewTypeOverride, UseInternalMap, EnableSchedulerDateCaption,
        /// FormularCreateEditorsInViewMode, NotifyEditorUpdate, CloseDashboardOnDelete,
        /// IOSEnableDashboardMargins and ShowDetailViewSwitchInNonEditView.
        /// </summary>
        static CompatibilitySettings()
        {
            AdvancedSyncView = false;
            ForceEnglish = false;
            ViewSQLRemoveSemicolonSeparatedStatements = true;
            EnableViewTypeOverride = true;
            DisableAutoHideBlockingTask = false;
            UseInternalMap = true;
            AlwaysShowAppOverview = false;
            NewAppStart = false;
            EnableSchedulerDateCaption = true;
            FormularCreateEditorsInViewMode = true;
            UseConfiguredStartView = false;
            NotifyEditorUpdate = true;
            ExecuteBeforeNewOnParent = false;
            AskForDataPrivacy = false;
            CloseDashboardOnDelete = true;
            IOSEnableDashboardMargins = true;
            ShowDetailViewSwitchInNonEditView = true;
            AutomaticVirtualization = false;
            CalendarControllerDataVirtualization = false;
        }
        
        /// <summary>
        /// A change through any of these static setters applies to every reader in the process from
        /// then on.
        /// </summary>
        public static bool ForceEnglish { get; set; }
        public static bool ViewSQLRemoveSemicolonSeparatedStatements { get; set; }
        
        public static bool EnableViewTypeOverride { get; set; }
        public static bool DisableAutoHideBlockingTask { get; set; }
        public static bool UseInternalMap { get; set; }
        public static bool AlwaysShowAppOverview { get; set; }
        public static bool NewAppStart { get; set; }

        public static bool EnableSchedulerDateCaption { get; set; }
        public static bool FormularCreateEditorsInViewMode { get; set; }

        public static bool CloseDashboardOnDelete { get; set; }

        public static bool UseConfiguredStartView { get; set; }

        public static bool NotifyEditorUpdate { get; set; }

        public static bool IOSEnableDashboardMargins { get; set; }

        public static bool ExecuteBeforeNewOnParent { get; set; }

        public static bool ShowDetailViewSwitchInNonEditView { get; set; }

        public static bool AskForDataPrivacy { get; set; }

        public static bool AutomaticVirtualization { get; set; }

        public static bool AdvancedSyncView { get; set; }

        public static bool CalendarControllerDataVirtualization { get; set; }

        /// <summary>
        /// The nested constant is read as CompatibilitySettings.Android.SupportLegacyOs and, like
        /// the outer consts, is fixed at compile time.
        /// </summary>
        public static class Android
        {
            public const bool SupportLegacyOs = true;
        }

        public const bool EnableHSDemoOverrides = false;
    }
#pragma warning restore 0162
}
