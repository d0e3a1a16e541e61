/*
 * Exercises the SQLite data layer against a real database file. Each test gets its own temporary
 * folder and file, and the shared factory opens connections on that file. CreateContacts builds a
 * five-row contact table that every test queries. The tests cover mixed parameter styles,
 * counting, deleting, key lookup, search, grouping by first letter, and locking between two
 * connections on the same file. Dispose closes every connection the factory opened on the path
 * before it deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using MobileClient.Core;
using MobileClient.Core.Commands;
using MobileClient.Core.Commands.Global;
using MobileClient.Core.Connections;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Model;
using MobileClient.Data;
using MobileClient.SQLite.PortableRaw;
using Xunit;

namespace MobileClient.Tests
{
    public class SQLiteTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this random folder gives every test a
        /// database file of its own.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "sqlitetests-" + Guid.NewGuid().ToString("N"));
        readonly SQLiteDatabaseFactory factory = new SQLiteDatabaseFactory();
        readonly string path;

        public SQLiteTests()
        {
            Directory.CreateDirectory(folder);
            path = Path.Combine(folder, "test.sqlite");
        }

        public void Dispose()
        {
            // Closes the factory's connections on this file first, so the database isn't held open
            // when the folder is deleted.
            factory.CloseDatabaseConnections(path);
            Directory.Delete(folder, true);
        }

        IConnection CreateContacts()
        {
            IConnection connection = factory.CreateDatabaseConnection(path);
            connection.Execute("CREATE TABLE contact_sync (idcontactid TEXT PRIMARY KEY, slastname TEXT, iage INTEGER, dtbirth DATETIME)", null);
            // The tests rely on these values: ages 30, 41, 25, 52 and 33, last names in mixed
            // case, and one name starting with Ä. Every row gets the same birth date.
            var rows = new[] { new object[] { "c1", "adams", 30L }, new object[] { "c2", "Ärzte", 41L }, new object[] { "c3", "Baker", 25L }, new object[] { "c4", "brown", 52L }, new object[] { "c5", "Clark", 33L } };
            foreach (object[] row in rows)
                connection.Execute("INSERT INTO contact_sync (idcontactid, slastname, iage, dtbirth) VALUES (?, ?, ?, ?)", new Parameter { row[0], row[1], row[2], new DateTime(1990, 1, 2, 3, 4, 5) });
            return connection;
        }

        [Fact]
        public void NamedAndPositionalParametersSelectTheRows()
        {
            using (IConnection connection = CreateContacts())
            {
                // The unnamed value fills the plain ? and the two named values fill ?parent.maxage
                // and @name.
                var parameters = new SimpleParameterStore(ParameterMode.MultiParameter);
                parameters.UnnamedParameters.Add(30L);
                parameters.NamedParameters["parent.maxage"] = 50L;
                parameters.NamedParameters["name"] = "Clark";

                // Trace: iage >= 30 keeps c1, c2, c4 and c5; iage < 50 drops c4 (52); the name
                // test drops c5 (Clark). That leaves c1 and c2. The '@' inside the quoted LIKE
                // pattern is expected to stay literal text, and no name contains '@', so that
                // condition removes nothing.
                var command = new UserCommand("SELECT * FROM contact_sync WHERE iage >= ? AND iage < ?parent.maxage AND slastname <> @name AND slastname NOT LIKE '%@%' ORDER BY idcontactid");
                using (IDataReader reader = command.Query(connection, parameters))
                {
                    DataTable table = new DataTable("contact_sync", reader);
                    Assert.Equal(new[] { "c1", "c2" }, table.Rows.Select(row => row.GetText("idcontactid")));
                    // The column was declared DATETIME, so it must come back typed as DateTime,
                    // with the inserted value round-tripped exactly.
                    Assert.Equal(DataType.DateTime, table.Columns["dtbirth"].DataType);
                    Assert.Equal(new DateTime(1990, 1, 2, 3, 4, 5), table.Rows[0].GetDateTime("dtbirth"));
                }

                // Counting wraps the whole query, so ORDER BY doesn't change the result: all 5
                // rows.
                Assert.Equal(5, new CountCommand(new UserCommand("SELECT * FROM contact_sync ORDER BY slastname")).GetCount(connection, null));
                new DeleteRowCommand("contact_sync", "idcontactid").DeleteRow(connection, "c5");
                // After the delete, looking up the removed key yields null rather than throwing.
                Assert.Null(new IDCommand(new[] { "slastname" }, "contact_sync", "idcontactid", "idcontactid").GetRow(connection, "c5", false));
                Assert.Equal("Baker", new IDCommand(new[] { "slastname" }, "contact_sync", "idcontactid", "idcontactid").GetRow(connection, "c3", false).GetText("slastname"));
            }
        }

        [Fact]
        public void SearchFindsRowsThroughContains()
        {
            using (IConnection connection = CreateContacts())
            {
                var parameters = new SimpleParameterStore(ParameterMode.MultiParameter);
                parameters.NamedParameters["searchString"] = "A";

                // With "A" searched over both columns, the expected rows are adams, Baker and
                // Clark. The match ignores case, Ärzte doesn't match because Ä is not A, and brown
                // and the c-keys contain no a.
                var search = new SearchCommand(new[] { "slastname", "idcontactid" }, new UserCommand("SELECT * FROM contact_sync"));
                using (IDataReader reader = search.Query(connection, parameters))
                {
                    DataTable table = new DataTable(reader);
                    Assert.Equal(new[] { "adams", "Baker", "Clark" }, table.Rows.Select(row => row.GetText("slastname")));
                }
            }
        }

        [Fact]
        public void GroupWithSectionsCollationGroupsByFirstLetter()
        {
            using (IConnection connection = CreateContacts())
            {
                var sorted = new SortCommand(new UserCommand("SELECT * FROM contact_sync")) { ColumnName = "slastname" };
                // The sorted names are adams, Ärzte, Baker, brown, Clark. Under this collation, Ä
                // falls into section A and case is folded. That gives sections A, B and C with
                // counts 2, 2 and 1. Each offset is the sum of the counts before it: 0, 2, 4.
                Group[] groups = new GroupCommand("slastname", "UNICODE_SECTIONS", sorted).GetGroups(connection, null);

                Assert.Equal(new[] { "A", "B", "C" }, groups.Select(group => group.Name));
                Assert.Equal(new[] { 2, 2, 1 }, groups.Select(group => group.Count));
                Assert.Equal(new[] { 0, 2, 4 }, groups.Select(group => group.Offset));
            }
        }

        [Fact]
        public void BusyDatabaseRaisesLockedAndCloseReleasesTheFile()
        {
            IConnection first = CreateContacts();
            IConnection second = factory.CreateDatabaseConnection(path);
            // The DELETE inside the open transaction gives the first connection SQLite's write
            // lock, and it keeps that lock until the transaction ends.
            new BeginTransactionCommand().Execute(first, null);
            first.Execute("DELETE FROM contact_sync", null);

            // A second writer on the same file is refused while that lock is held, and this
            // surfaces as DatabaseLockedException.
            Assert.Throws<DatabaseLockedException>(() => second.Execute("DELETE FROM contact_sync", null));

            IDataReader open = second.Query("SELECT * FROM contact_sync", null);
            // Closing by path ends both connections and the reader still open on the second one.
            factory.CloseDatabaseConnections(path);

            Assert.Throws<InvalidOperationException>(() => first.Query("SELECT 1", null));
            Assert.Throws<ObjectDisposedException>(() => open.Read());
            // The five rows are back because the first connection's delete was never committed, so
            // closing discarded it.
            using (IConnection third = factory.CreateDatabaseConnection(path))
                Assert.Equal(5, new CountCommand(new UserCommand("SELECT * FROM contact_sync")).GetCount(third, null));
        }
    }
}
