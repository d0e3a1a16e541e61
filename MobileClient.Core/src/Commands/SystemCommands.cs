/*
 * String keys naming system commands; command classes hand them to their base constructor, for
 * example GlobalDeleteLogFile for DeleteLogFileCommand. Underscore-prefixed values form one set,
 * plain lowercase names a second, and global_ values a third, which the Global command classes
 * use. The class has no access modifier, so it is internal to this assembly; the SortDirection
 * enum beside it is public.
 */
using System;

namespace MobileClient.Core.Commands
{
    static class SystemCommands
    {
        /// <summary>
        /// Underscore-prefixed keys share a leading '_' that sets them apart from the named
        /// commands below.
        /// </summary>
        public const String Count = "_count";

        /// <summary>
        /// Grouping keys all start with _group, with suffixes for items, preceding, following and
        /// date.
        /// </summary>
        public const String Group = "_group";
        public const String GroupItems = "_group_items";
        public const String GroupPrecedingItems = "_group_preceding";
        public const String GroupFollowingItems = "_group_following";
        public const String GroupDate = "_group_date";

        public const String Chunk = "_chunk";

        /// <summary>
        /// Sorting uses two separate keys rather than one key plus a direction; SortDirection below
        /// has the matching two values.
        /// </summary>
        public const String SortAsc = "_sort_asc";
        public const String SortDesc = "_sort_desc";

        /// <summary>
        /// Schema and view lookups share the get_ prefix.
        /// </summary>
        public const String GetSchema = "get_schema";
        public const String GetStartView = "get_startview";
        public const String GetView = "get_view";
        public const String GetViews = "get_views";
        public const String GetSubviews = "get_subviews";

        public const String GetFieldMappings = "get_fieldmappings";

        public const String GetConnection = "get_connection";

        public const String GetID = "get_id";
        public const String GetIDValues = "get_id_values";
        public const String GetLookup = "get_lookup";
        public const String GetLookupValues = "get_lookup_values";
        public const String GetResource = "get_resource";
        public const String GetResources = "get_resources";
        public const String GetRecents = "get_recents";
        public const String GetFavorites = "get_favorites";
        public const String GetPKInfo = "get_pk_info";
        public const String CheckTableExists = "check_table_exists";
        public const String DeleteRow = "delete_row";

        /// <summary>
        /// Begin, commit and rollback are only names here; these constants impose no call order.
        /// </summary>
        public const String BeginTransaction = "begin_transaction";
        public const String CommitTransaction = "commit_transaction";
        public const String RollbackTransaction = "rollback_transaction";

        /// <summary>
        /// The member names end in Command but the values do not; only the value reaches the base
        /// constructor.
        /// </summary>
        public const String GetStatementCommand = "get_statement";
        public const String GetStatementsCommand = "get_statements";
        public const String GetInitialStatements = "get_initial_statements";
        public const String InsertRecent = "insert_recent";
        public const String InsertFavorite = "insert_favorite";

        /// <summary>
        /// Global keys. GlobalDeleteTaskRequest, GlobalNewTaskRequestId, GlobalGetLogFiles,
        /// GlobalDeleteLogFiles and GlobalDeleteLogFile are used by the Global command classes.
        /// </summary>
        public const String GlobalGetSettings = "global_get_settings";
        public const String GlobalGetApplications = "global_get_applications";
        public const String GlobalDeleteApplication = "global_delete_application";
        public const String GlobalGetSyncObjects = "global_get_syncobjects";
        public const String GlobalDeleteSyncObjects = "global_delete_syncobjects";
        public const String GlobalDeleteSyncObjectsSystem = "global_delete_syncobjects_system";
        public const String GlobalGetPrivileges = "global_get_privileges";
        public const String GlobalDeletePrivileges = "global_delete_privileges";
        public const String GlobalGetTaskRequests = "global_get_taskrequests";
        public const String GlobalDeleteTaskRequests = "global_delete_taskrequests";
        /// <summary>
        /// Singular and plural delete keys differ only by a trailing 's', so
        /// GlobalDeleteTaskRequest and GlobalDeleteTaskRequests must not be swapped.
        /// </summary>
        public const String GlobalDeleteTaskRequest = "global_delete_taskrequest";
        public const String GlobalNewTaskRequestId = "global_new_taskrequest_id";
        public const String GlobalGetLogFiles = "global_get_logfiles";
        /// <summary>
        /// Same singular and plural pairing as the task request keys: the plural value goes with
        /// DeleteLogFilesCommand and the singular with DeleteLogFileCommand.
        /// </summary>
        public const String GlobalDeleteLogFiles = "global_delete_logfiles";
        public const String GlobalDeleteLogFile = "global_delete_logfile";

        /// <summary>
        /// Uses the get_ prefix even though it follows the global_ group.
        /// </summary>
        public const String GetResetConfig = "get_resetconfig";
    }

    /// <summary>
    /// Two-value sort order, public although the key class above it is not.
    /// </summary>
    public enum SortDirection
    {
        Ascending,
        Descending,
    }
}
