/*
 * Records local edits to synced tables with SQLite triggers that write into one shadow table per
 * source table, then turns those entries into change sets. RegisterTriggers first creates each
 * shadow table, which copies the table's columns and adds __changetype and __rowid, then installs
 * insert, update and two delete triggers. The update and delete triggers store the row's values
 * from before its first change. GetChanges reads the entries back and pairs each one with the
 * row's current values. ClearChanges empties the shadow tables, and UnregisterTriggers and
 * DropShadowTables remove what registration created, all through the one connection given to the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Connections;
using MobileClient.Core.Model;
using MobileClient.Core.Commands;
using MobileClient.Data;

namespace MobileClient.Core.Database
{
    public class TriggerManager
    {
        /// <summary>
        /// Used for every schema read, trigger statement and query here; this class never opens or
        /// disposes it.
        /// </summary>
        IConnection connection;

        public TriggerManager(IConnection connection)
        {
            this.connection = connection;
        }

        [Obsolete("Use CreateShadowTables(List<SyncObject>)")]
        public void createShadowTables(IEnumerable<SyncObject> syncObjects)
        {
            CreateShadowTables(syncObjects);
        }

        public void CreateShadowTables(IEnumerable<SyncObject> syncObjects)
        {
            foreach (var syncObject in syncObjects)
            {
                // The shadow name is the table name plus _shadowchanges, so Orders gives
                // Orders_shadowchanges; every method builds it the same way and the triggers
                // depend on that.
                String shadowTableName = string.Format("{0}_shadowchanges", syncObject.TableName);

                // Starting from the source schema gives the shadow table the same columns that the
                // triggers copy into.
                DataTable newTable = new GetSchemaCommand(syncObject.TableName).GetSchemaDataTable(connection);
                newTable.TableName = shadowTableName;
                // The change kind and the source row's rowid, which GetChanges later uses to look
                // up the current row.
                newTable.Columns.Add(new DataColumn("__changetype", DataType.Text));
                newTable.Columns.Add(new DataColumn("__rowid", DataType.Text));

                connection.CreateTable(newTable, true);
            }
        }

        public void DropShadowTables(IEnumerable<SyncObject> syncObjects)
        {
            foreach (var syncObject in syncObjects)
            {
                // Dropping needs only the name, so an empty DataTable carries it.
                DataTable newTable = new DataTable(string.Format("{0}_shadowchanges", syncObject.TableName));
                connection.DropTable(newTable, true);
            }
        }

        public void RegisterTriggers(IEnumerable<SyncObject> syncObjects)
        {
            // The shadow tables must exist before the triggers that insert into them.
            CreateShadowTables(syncObjects);

            foreach (var syncObject in syncObjects)
            {
                String shadowTableName = string.Format("{0}_shadowchanges", syncObject.TableName);

                // The column list is fixed into the trigger text now, so the triggers copy only
                // the columns present at registration.
                string[] schema = new GetSchemaCommand(syncObject.TableName).GetSchemaDataTable(connection).Columns.Select((item) => item.ColumnName).ToArray();

                //Trigger Insert
                string insertTrigger = string.Format(@"CREATE TRIGGER IF NOT EXISTS Insert_{0}_Trigger 
                                        AFTER INSERT ON {0} FOR EACH ROW 
                                        BEGIN 
                                            INSERT INTO {1} (__changetype, __rowid, {2}) VALUES ('INSERT', NEW.rowid, {3});
                                        END", syncObject.TableName, shadowTableName, String.Join(",", schema), String.Join(",", schema.Select(item => "NEW." + item).ToArray()));

                // Fires only when the row has no entry yet, so the entry keeps the values from
                // before the first change: a price updated from 10 to 12 and then to 15 leaves one
                // UPDATE entry holding 10. A row inserted since the last clear already has an
                // INSERT entry, so it still counts as an insert.
                string updateTrigger = string.Format(@"CREATE TRIGGER IF NOT EXISTS Update_{0}_Trigger 
                                        BEFORE UPDATE ON {0} FOR EACH ROW WHEN NOT EXISTS (select 1 from {1} where __rowid = OLD.rowid)
                                        BEGIN 
                                            INSERT INTO {1} (__changetype, __rowid, {2}) VALUES ('UPDATE', OLD.rowid, {3});
                                        END", syncObject.TableName, shadowTableName, String.Join(",", schema), String.Join(",", schema.Select(item => "OLD." + item).ToArray()));

                // Substitution of Trigger Delete to handle the scenario where a row that was inserted or
                // updated afterwards is being deleted
                string deleteTriggerCase1 = string.Format(@"CREATE TRIGGER IF NOT EXISTS Delete_{0}_Trigger_1
                                        BEFORE DELETE ON {0} FOR EACH ROW WHEN EXISTS (select 1 from {1} where __rowid = OLD.rowid and (__changetype = 'INSERT' or __changetype = 'UPDATE'))
                                        BEGIN 
                                            UPDATE {1} SET __changetype = 'DELETE' WHERE __rowid = OLD.rowid AND __changetype = 'UPDATE';
                                            DELETE FROM {1} WHERE __rowid = OLD.rowid AND __changetype = 'INSERT';
                                        END", syncObject.TableName, shadowTableName);

                //Trigger Delete
                string deleteTriggerCase2 = string.Format(@"CREATE TRIGGER IF NOT EXISTS Delete_{0}_Trigger_2 
                                        BEFORE DELETE ON {0} FOR EACH ROW WHEN NOT EXISTS (select 1 from {1} where __rowid = OLD.rowid)
                                        BEGIN 
                                            INSERT INTO {1} (__changetype, __rowid, {2}) VALUES ('DELETE', OLD.rowid, {3});
                                        END", syncObject.TableName, shadowTableName, String.Join(",", schema), String.Join(",", schema.Select(item => "OLD." + item).ToArray()));

                // The insert trigger runs AFTER INSERT so that NEW.rowid holds the rowid SQLite
                // assigned, and it records INSERT with the new values. Because every statement
                // uses IF NOT EXISTS, registering again leaves existing triggers in place without
                // error.
                connection.Execute(insertTrigger);
                connection.Execute(updateTrigger);
                // Case 1 must run before case 2 is checked: deleting a row that was inserted since
                // the last sync removes its pending entry, and case 2 then sees no entry and records
                // DELETE with the old values; a pending UPDATE entry becomes DELETE and keeps the
                // values from before the first change. For a row inserted since the last
                // sync, this still leaves a DELETE entry. SQLite fires the triggers of one event
                // newest first, so case 2 is created before case 1.
                connection.Execute(deleteTriggerCase2);
                connection.Execute(deleteTriggerCase1);
            }
        }

        public void UnregisterTriggers(IEnumerable<SyncObject> syncObjects)
        {
            foreach (var syncObject in syncObjects)
            {
                // These names must match the ones built in RegisterTriggers. IF EXISTS lets this
                // run on tables that have no triggers, and the shadow tables stay until
                // DropShadowTables is called.
                string dropInsertTrigger = string.Format(@"DROP TRIGGER IF EXISTS Insert_{0}_Trigger", syncObject.TableName);
                string dropUpdateTrigger = string.Format(@"DROP TRIGGER IF EXISTS Update_{0}_Trigger", syncObject.TableName);
                string dropDeleteTriggerCase1 = string.Format(@"DROP TRIGGER IF EXISTS Delete_{0}_Trigger_1", syncObject.TableName);
                string dropDeleteTriggerCase2 = string.Format(@"DROP TRIGGER IF EXISTS Delete_{0}_Trigger_2", syncObject.TableName);

                connection.Execute(dropInsertTrigger);
                connection.Execute(dropUpdateTrigger);
                connection.Execute(dropDeleteTriggerCase1);
                connection.Execute(dropDeleteTriggerCase2);
            }
        }

        public void ClearChanges(IEnumerable<SyncObject> syncObjects)
        {
            foreach (var syncObject in syncObjects)
            {
                String shadowTableName = string.Format("{0}_shadowchanges", syncObject.TableName);

                // Removes the entries but keeps the shadow table and its triggers, so recording
                // goes on and GetChanges returns nothing for the table until the next edit.
                connection.Execute(string.Format("DELETE FROM {0}", shadowTableName));
            }
        }

        /// <summary>
        /// Builds one DBChangeSet per table with entries. Each shadow row becomes a DBChange: the
        /// old values come from the shadow row and the new values from the row now in the source
        /// table.
        /// </summary>
        public List<DBChangeSet> GetChanges(IEnumerable<SyncObject> syncObjects)
        {
            List<DBChangeSet> changes = new List<DBChangeSet>();
            foreach (var syncObject in syncObjects)
            {
                String shadowTableName = string.Format("{0}_shadowchanges", syncObject.TableName);
                DataTable originalTable;

                // LIMIT 0 returns columns but no rows, which gives an empty table carrying the
                // source schema.
                using (var reader = connection.Query(string.Format("SELECT * FROM {0} LIMIT 0", syncObject.TableName)))
                {
                    originalTable = new DataTable(syncObject.TableName, reader);
                }

                // Primary key information is added before the table is handed to the change set.
                new GetPKInfoCommand(syncObject.TableName).FillInfo(connection, originalTable);
                var changeSet = new DBChangeSet(originalTable);

                DataTable shadowTable;

                using (var reader = connection.Query(string.Format(@"SELECT * FROM {0}", shadowTableName)))
                {
                    shadowTable = new DataTable(shadowTableName, reader);
                }

                foreach (DataRow change in shadowTable.Rows)
                {

                    var changeType = change.GetText("__changetype");
                    DBChangeType type;

                    // Matching ignores case. Any other value throws, which ends the whole call
                    // with no change sets returned.
                    if (string.Equals(changeType, "INSERT", StringComparison.OrdinalIgnoreCase))
                    {
                        type = DBChangeType.Insert;
                    }
                    else if (string.Equals(changeType, "UPDATE", StringComparison.OrdinalIgnoreCase))
                    {
                        type = DBChangeType.Update;
                    }
                    else if (string.Equals(changeType, "DELETE", StringComparison.OrdinalIgnoreCase))
                    {
                        type = DBChangeType.Delete;
                    }
                    else
                    {
                        throw new Exception(string.Format("Invalid change type: {0}", changeType));
                    }

                    DataRow newResult;

                    // Looks up the current row by the recorded rowid, bound as a parameter. The
                    // result is null when the row no longer exists, as after a delete.
                    using (var reader = connection.Query(string.Format(@"SELECT * FROM {0} WHERE rowid = ?", syncObject.TableName), new Parameter { change["__rowid"] }))
                    {
                        newResult = (new DataTable(syncObject.TableName, reader)).Rows.FirstOrDefault();
                    }

                    var dbChange = new DBChange(type);
                    // The columns come from the source table, so __changetype and __rowid are left
                    // out. For example, an UPDATE entry for a price changed from 10 to 15 gives
                    // OldValues 10 from the shadow row and NewValues 15 from the current row. An
                    // INSERT gets only NewValues, and a DELETE whose row is gone gets only
                    // OldValues.
                    foreach (var column in originalTable.Columns)
                    {
                        if (type != DBChangeType.Insert)
                        {
                            dbChange.OldValues[column.ColumnName] = change[column.ColumnName];
                        }

                        if (newResult != null)
                        {
                            dbChange.NewValues[column.ColumnName] = newResult[column.ColumnName];
                        }
                    }



                    changeSet.Add(dbChange);
                }

                // Tables without entries add no change set, so the list is empty when nothing
                // changed.
                if (changeSet.Count > 0)
                {
                    changes.Add(changeSet);
                }
            }

            return changes;
        }

    }
}
