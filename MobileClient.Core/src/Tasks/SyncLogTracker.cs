/*
 * Keeps a per-table record of a sync run: local change counts, remote rows received and deleted,
 * state, last sync date and failure traces. Every update looks up the table's entry by name,
 * creating and appending one on first use, then raises PropertyChanged for "SyncEntries" so bound
 * views refresh after each step. XmlInclude lets XmlSerializer handle the entry type held in the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Database;
using System.Xml.Serialization;

namespace MobileClient.Core.Tasks
{
    [XmlInclude(typeof(SyncObjectStateViewModel))]
    public class  SyncLogTracker : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// A run-level trace, separate from the per-entry traces; within this class it is only
        /// reset, by Clear.
        /// </summary>
        public string ExceptionStackTrace { get; set; }

        public SyncLogTracker()
        {
            this.SyncEntries = new List<SyncObjectStateViewModel>();
        }

        private List<SyncObjectStateViewModel> syncEntries;
        public List<SyncObjectStateViewModel> SyncEntries
        {
            get
            {
                return syncEntries;
            }
            set
            {
                // Only replacing the whole list notifies listeners; adding to or removing from the
                // list directly does not.
                syncEntries = value;
                this.OnSyncEntriesChange();
            }
        }

        public void UpdateSyncState(DBChangeSet localChangeList)
        {
            var tableName = localChangeList.Table.TableName;
            var syncObject = this.createEntryIfNecessary(tableName);

            var changesCounter = new ChangeCounter(localChangeList);
            // These counts overwrite rather than add, so two calls for the same table keep only
            // the last change set's figures.
            syncObject.NumberOfLocalInserts = changesCounter.numberOfInserts;
            syncObject.NumberOfLocalUpdates = changesCounter.numberOfUpdates;
            syncObject.NumberOfLocalDeletes = changesCounter.numberOfDeletes;


            this.OnSyncEntriesChange();
        }

   
      

        public void UpdateRemoteChangesCounter(string tableName, int rowsReceived, int rowsTotal)
        {
            var syncObject = this.createEntryIfNecessary(tableName);
            // Both values replace earlier ones, e.g. 40 received of 100 total shows partial
            // progress until a later call sets 100 of 100.
            syncObject.NumberOfUpdatesOrInsertsReceived = rowsReceived;
            syncObject.TotalNumberOfRemoteUpdatesAndInserts = rowsTotal;
            this.OnSyncEntriesChange();
        }

        public void UpdateRemoteDeletesCounter(string tableName, int numberOfDeletedRows)
        {
            var syncObject = this.createEntryIfNecessary(tableName);
            syncObject.NumberOfDeletesReceived = numberOfDeletedRows;
           
            this.OnSyncEntriesChange();
        }

        internal void Clear()
        {
            // Empties the existing list in place and raises no notification, unlike every update
            // method.
            this.SyncEntries.Clear();
            this.ExceptionStackTrace = null;
        }

        private SyncObjectStateViewModel createEntryIfNecessary(string tableName)
        {
            // Linear, case-sensitive match on TableName. An entry whose TableName is null throws
            // here. Entries are appended only when no match exists, so this method never adds a
            // second entry for the same name.
            var syncObject = this.SyncEntries.Where((entry) => { return entry.TableName.Equals(tableName); }).FirstOrDefault<SyncObjectStateViewModel>();
            if (syncObject == null)
            {
                syncObject = new SyncObjectStateViewModel(tableName);
                this.SyncEntries.Add(syncObject);
            }
            return syncObject;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The same property name is raised whether a count, state or date inside an entry changed.
        /// </summary>
        private void OnSyncEntriesChange()
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("SyncEntries"));
            }
        }

        internal void SetFailed(string tableName, Exception exception)
        {
            var entry = this.createEntryIfNecessary(tableName);
            entry.State = SyncObjectState.Error;
            // Stores the full ToString text, which includes the message and stack trace. A null
            // exception throws before the state change is announced.
            entry.ExceptionStackTrace = exception.ToString();

            this.OnSyncEntriesChange();
            
        }

        internal void SetCompleted(string tableName)
        {
            var entry = this.createEntryIfNecessary(tableName);
            entry.State = SyncObjectState.Completed;
            // Uses the local clock, whereas UpdateLastSyncDate stores the caller's value
            // unchanged.
            entry.LastSyncDate = DateTime.Now;

            this.OnSyncEntriesChange();
           
        }

        internal void UpdateLastSyncDate(string tableName, DateTime lastSyncDate)
        {
            var entry = this.createEntryIfNecessary(tableName);
            entry.LastSyncDate = lastSyncDate;

            this.OnSyncEntriesChange();
        }
    }
}
