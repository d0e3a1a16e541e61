/*
 * Checks how a data table tracks row states and value versions through add, edit, save and delete,
 * and how it builds columns and rows from an IDataReader. ArrayReader serves fixed records the way
 * a query result would, and ContactTable builds a two-column schema with a primary key. The tests
 * call SetChangesApplied after each step to mark it saved, then check what GetAddedRows,
 * GetModifiedRows and GetDeletedRows report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Data;
using Xunit;

namespace MobileClient.Tests
{
    public class DataTableTests
    {
        /// <summary>Reader over fixed records, as a query result would give them.</summary>
        class ArrayReader : IDataReader
        {
            readonly string[] names;
            readonly DataType[] types;
            readonly object[][] records;
            /// <summary>
            /// Starts before the first record, so the first Read moves to record 0, and Read
            /// returns false once it passes the last one.
            /// </summary>
            int position = -1;

            public ArrayReader(string[] names, DataType[] types, params object[][] records)
            {
                this.names = names;
                this.types = types;
                this.records = records;
            }

            public bool Read() { return ++position < records.Length; }
            public object this[int index] { get { return records[position][index]; } }
            public string GetFieldName(int index) { return names[index]; }
            public DataType GetFieldType(int index) { return types[index]; }
            public int GetFieldIndex(string name)
            {
                int index = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
                if (index < 0) throw new ArgumentException(name);
                return index;
            }
            public bool HasField(string name) { return names.Any(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase)); }
            public int FieldCount { get { return names.Length; } }
            public void Dispose() { }
        }

        static DataTable ContactTable()
        {
            return new DataTable("contacts")
            {
                Columns =
                {
                    new DataColumn("Id", DataType.Integer, isPrimaryKey: true),
                    new DataColumn("Name", DataType.Text)
                }
            };
        }

        [Fact]
        public void RowStateFollowsAddEditSaveAndDelete()
        {
            var table = ContactTable();
            var row = table.NewRow();
            row["Id"] = 1L;
            row["Name"] = "Ann";
            table.Rows.Add(row);

            Assert.Equal(new[] { row }, table.Rows.GetAddedRows());
            // A new row has never been saved, so its Initial version holds null for both columns.
            Assert.Equal(new object[] { null, null }, row.GetValues(RowVersion.Initial));

            table.Rows.SetChangesApplied(row);
            Assert.Equal(DataRowState.Unchanged, row.State);
            Assert.Empty(table.Rows.GetAddedRows());

            var changed = new List<string>();
            row.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            // The lower-case name reaches the Name column; setting the same value again raises no
            // second event, so changed holds only one "Name".
            row["name"] = "Bea";
            row["Name"] = "Bea";

            Assert.Equal(new[] { "Name" }, changed);
            Assert.Equal(new[] { row }, table.Rows.GetModifiedRows());
            Assert.Equal(new object[] { 1L, "Ann" }, row.GetValues(RowVersion.Initial));
            Assert.Equal(new object[] { 1L, "Bea" }, row.GetValues(RowVersion.Final));

            table.Rows.SetChangesApplied(row);
            Assert.Equal(new object[] { 1L, "Bea" }, row.GetValues(RowVersion.Initial));

            // Removing a saved row takes it out of Rows but keeps it, marked Deleted, in
            // GetDeletedRows until its deletion is applied.
            table.Rows.Remove(row);
            Assert.Empty(table.Rows);
            Assert.Equal(DataRowState.Deleted, row.State);
            Assert.Equal(new[] { row }, table.Rows.GetDeletedRows());

            table.Rows.SetChangesApplied(row);
            Assert.Empty(table.Rows.GetDeletedRows());
        }

        [Fact]
        public void DiscardingEditsAndRemovingUnsavedRowsLeaveNoChanges()
        {
            var table = new DataTable("contacts", new ArrayReader(new[] { "Id", "Name" },
                new[] { DataType.Integer, DataType.Text }, new object[] { 1L, "Ann" }));
            var loaded = table.Rows[0];
            loaded.SetText("Name", "Bea");
            // ResetNewValues brings back the loaded "Ann" and returns the row to Unchanged.
            loaded.ResetNewValues();

            var added = table.NewRow();
            table.Rows.Add(added);
            // The row was never saved, so removing it leaves nothing in GetDeletedRows.
            table.Rows.Remove(added);

            Assert.Equal("Ann", loaded.GetText("Name"));
            Assert.Equal(DataRowState.Unchanged, loaded.State);
            Assert.Empty(table.Rows.GetModifiedRows());
            Assert.Empty(table.Rows.GetDeletedRows());
        }

        [Fact]
        public void TablesLoadSchemaAndRowsFromReaders()
        {
            var table = new DataTable("contacts", new ArrayReader(new[] { "Id", "Born" },
                new[] { DataType.Integer, DataType.DateTime },
                new object[] { 1L, new DateTime(1990, 5, 1) }, new object[] { 2L, DBNull.Value }));

            Assert.Equal(new[] { "Id", "Born" }, table.Columns.Select(c => c.ColumnName));
            Assert.Equal(DataType.DateTime, table.Columns["born"].DataType);
            Assert.Equal(2, table.Rows.Count);
            Assert.All(table.Rows, r => Assert.Equal(DataRowState.Unchanged, r.State));
            // The reader's DBNull.Value comes back as null from the row indexer.
            Assert.Null(table.Rows[1]["Born"]);

            // Existing columns are filled by name; fields the table lacks are skipped.
            var fixedTable = ContactTable();
            // Fields are matched to columns by name, not position: "Extra" is skipped, and Name
            // and Id are filled even though the reader lists them in reverse order; the field
            // types stay at their default value.
            fixedTable.Load(new ArrayReader(new[] { "Extra", "Name", "Id" }, new DataType[3],
                new object[] { "x", "Ann", 7L }), false, DataRowState.Unchanged);
            fixedTable.Columns.Add(new DataColumn("Phone", DataType.Text));

            Assert.Equal(new object[] { 7L, "Ann", null }, fixedTable.Rows[0].GetValues(RowVersion.Final));
        }
    }
}
