/*
 * Holds per-table sync figures for display and for the XML sync log: local inserts, updates and
 * deletes sent, rows received from the server, state, last sync date and any failure trace.
 * FromClient and FromServer format these counts with localized labels. ChangeCounter tallies the
 * change types found in one DBChangeSet.
 */
using System;
using MobileClient.Core.Database;
using MobileClient.Core.Resources;

namespace MobileClient.Core.Tasks
{
    /// <summary>
    /// Helper class that holds all counted updates of a DBChangeSet.
    /// </summary>
    class ChangeCounter
    {
        public int numberOfUpdates { get; private set; }
        public int numberOfDeletes { get; private set; }
        public int numberOfInserts { get; private set; }

        /// <summary>
        /// Counts each change by its type; change types other than Delete, Insert and Update match
        /// no case and are not counted.
        /// </summary>
        public ChangeCounter(DBChangeSet changeSet)
        {
            foreach (DBChange change in changeSet)
            {
                switch (change.ChangeType)
                {
                    case DBChangeType.Delete:
                        numberOfDeletes++;
                        break;

                    case DBChangeType.Insert:
                        numberOfInserts++;
                        break;

                    case DBChangeType.Update:
                        numberOfUpdates++;
                        break;
                }
            }
        }
    }



    public class SyncObjectStateViewModel
    {
        public SyncObjectState State;

        public string TableName { get; set; }

        public int NumberOfUpdatesOrInsertsReceived { get; set; }
        public int NumberOfDeletesReceived { get; set; }
        public int TotalNumberOfRemoteUpdatesAndInserts { get; set; }
        public int TotalNumberOfRemoteDeletes { get; set; }

        public int NumberOfLocalUpdates { get; set; }
        public int NumberOfLocalInserts { get; set; }
        public int NumberOfLocalDeletes { get; set; }
        public System.DateTime LastSyncDate { get; set; }

        public string ExceptionStackTrace { get; set; }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to rebuild entries when the log is
        /// read back.
        /// </summary>
        public SyncObjectStateViewModel()
        {
        }

        public SyncObjectStateViewModel(string tableName)
        {
            TableName = tableName;
            // A new entry starts as InProgress; later states are set from outside this class.
            State = SyncObjectState.InProgress;
        }


        public string FromClient()
        {
            // Example: 2 inserts, 5 updates and 1 delete print as "<Sent>: 2 <Inserts>, 5
            // <Updates>, 1 <Deletes>" with the localized labels.
            return string.Format("{0}: {1} {2}, {3} {4}, {5} {6}",
                CoreResources.Sent,
                NumberOfLocalInserts,
                CoreResources.Inserts,
                NumberOfLocalUpdates,
                CoreResources.Updates,
                NumberOfLocalDeletes,
                CoreResources.Deletes);
        }

        public string FromServer()
        {
            // Inserts and updates received share one counter, so their labels are joined by a
            // slash, e.g. "<Received>: 7 <Inserts>/<Updates>, 0 <Deletes>".
            return string.Format("{0}: {1} {2}/{3}, {4} {5}",
                CoreResources.Received, NumberOfUpdatesOrInsertsReceived,
                CoreResources.Inserts, CoreResources.Updates, NumberOfDeletesReceived,
                CoreResources.Deletes);
        }
    }
}
