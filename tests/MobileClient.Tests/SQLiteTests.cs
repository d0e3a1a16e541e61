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
            factory.CloseDatabaseConnections(path);
            Directory.Delete(folder, true);
        }

        IConnection CreateContacts()
        {
            IConnection connection = factory.CreateDatabaseConnection(path);
            connection.Execute("CREATE TABLE contact_sync (idcontactid TEXT PRIMARY KEY, slastname TEXT, iage INTEGER, dtbirth DATETIME)", null);
            var rows = new[] { new object[] { "c1", "adams", 30L }, new object[] { "c2", "Ärzte", 41L }, new object[] { "c3", "Baker", 25L }, new object[] { "c4", "brown", 52L }, new object[] { "c5", "Clark", 33L } };
            foreach (object[] row in rows)
                connection.Execute("INSERT INTO contact_sync (idcontactid, slastname, iage, dtbirth) VALUES (?, ?, ?, ?)", new Parameter { row[0], row[1], row[2], new DateTime(1990, 1, 2, 3, 4, 5) });
            return connection;
        }

        [Fact]
        public void GlobalTablesAreSavedAndReadBack()
        {
            using (IConnection connection = factory.CreateDatabaseConnection(path))
            {
                foreach (DataTable table in new[] { Settings.CreateTable(), MCApplication.CreateTable(), SyncObject.CreateTable(), Privilege.CreateTable(), TaskRequest.CreateTable(), LogFile.CreateTable() })
                {
                    connection.CreateTable(table, true);
                    connection.CreateTable(table, true);
                }

                new Settings { AppOverview = true, LastUsedPk = "pk1", ClientVersion = "1.0" }.Save(connection);
                new Settings { AppOverview = false, LastUsedPk = "pk2", ClientVersion = "1.1" }.Save(connection);
                var settings = new Settings();
                settings.Load(connection);
                Assert.Equal(new object[] { false, "pk2", "1.1" }, new object[] { settings.AppOverview, settings.LastUsedPk, settings.ClientVersion });

                var app = new MCApplication { ID = "db", Name = "Demo", AppType = ApplicationType.ProductKey, Username = "u", AutoLogin = true, ServerUrl = "http://127.0.0.1:8099/bin", ServerValidUntil = new DateTime(2030, 1, 1), LastAppSyncDate = new DateTime(2026, 5, 6, 7, 8, 9) };
                app.Save(connection);
                app.Name = "Demo 2";
                app.Save(connection);
                MCApplication read = new GetApplicationsCommand().GetApplications(connection).Single();
                Assert.Equal(new object[] { "db", "Demo 2", true, new DateTime(2030, 1, 1), (DateTime?)new DateTime(2026, 5, 6, 7, 8, 9), null }, new object[] { read.ID, read.Name, read.AutoLogin, read.ServerValidUntil, read.LastAppSyncDate, read.LastMessageSyncDate });

                new SyncObject { Id = 2, EntityId = "contact", TableName = "contact_sync", SyncDirection = SyncDirection.TwoWay, Position = 2, Type = "data" }.Save(connection, "db");
                new SyncObject { Id = 1, EntityId = "views", TableName = "mobileViews", SyncDirection = SyncDirection.ServerToClient, Position = 1, Type = "system" }.Save(connection, "db");
                Assert.Equal(new[] { "mobileViews", "contact_sync" }, new GetSyncObjectsCommand().GetSyncObjects(connection, "db").Select(item => item.TableName));
                new DeleteSyncObjectsSystemCommand().DeleteSyncObjects(connection, "db");
                Assert.Equal(SyncDirection.TwoWay, new GetSyncObjectsCommand().GetSyncObjects(connection, "db").Single().SyncDirection);

                new Privilege { EntityId = "contact", Rights = "NEW,UPDATE" }.Save(connection, "db");
                Assert.Equal("NEW,UPDATE", new GetPrivilegesCommand().GetPrivileges(connection, "db").Single().Rights);
                new DeletePrivilegesCommand().DeletePrivileges(connection, "db");
                Assert.Empty(new GetPrivilegesCommand().GetPrivileges(connection, "db"));

                Assert.Equal(0L, new NewTaskRequestIdCommand().GetNewIdFirst(connection, "db"));
                new TaskRequest { Id = 0, TaskName = TaskName.InitialSync }.Save(connection, "db");
                new TaskRequest { Id = new NewTaskRequestIdCommand().GetNewIdFirst(connection, "db"), TaskName = TaskName.ResetConfiguration }.Save(connection, "db");
                new TaskRequest { Id = new NewTaskRequestIdCommand().GetNewIdLast(connection, "db"), TaskName = TaskName.RecreateIndices }.Save(connection, "db");
                TaskRequest[] requests = new GetTaskRequestsCommand().GetTaskRequests(connection, "db");
                Assert.Equal(new[] { TaskName.ResetConfiguration, TaskName.InitialSync, TaskName.RecreateIndices }, requests.Select(item => item.TaskName));
                new DeleteTaskRequestCommand().DeleteTaskRequest(connection, "db", requests[0]);
                Assert.Equal(2, new GetTaskRequestsCommand().GetTaskRequests(connection, "db").Length);

                new LogFile { FileName = "b.log", CreationDate = new DateTime(2026, 2, 1) }.Save(connection, "db");
                new LogFile { FileName = "a.log", CreationDate = new DateTime(2026, 1, 1) }.Save(connection, "db");
                Assert.Equal(new[] { "a.log", "b.log" }, new GetLogFilesCommand().GetLogFiles(connection, "db").Select(item => item.FileName));
                new DeleteLogFileCommand().DeleteLogFile(connection, "db", "a.log");
                Assert.Equal("b.log", new GetLogFilesCommand().GetLogFiles(connection, "db").Single().FileName);

                new DeleteApplicationCommand().DeleteApplication(connection, "db");
                Assert.Empty(new GetApplicationsCommand().GetApplications(connection));
            }
        }

        [Fact]
        public void NamedAndPositionalParametersSelectTheRows()
        {
            using (IConnection connection = CreateContacts())
            {
                var parameters = new SimpleParameterStore(ParameterMode.MultiParameter);
                parameters.UnnamedParameters.Add(30L);
                parameters.NamedParameters["parent.maxage"] = 50L;
                parameters.NamedParameters["name"] = "Clark";

                var command = new UserCommand("SELECT * FROM contact_sync WHERE iage >= ? AND iage < ?parent.maxage AND slastname <> @name AND slastname NOT LIKE '%@%' ORDER BY idcontactid");
                using (IDataReader reader = command.Query(connection, parameters))
                {
                    DataTable table = new DataTable("contact_sync", reader);
                    Assert.Equal(new[] { "c1", "c2" }, table.Rows.Select(row => row.GetText("idcontactid")));
                    Assert.Equal(DataType.DateTime, table.Columns["dtbirth"].DataType);
                    Assert.Equal(new DateTime(1990, 1, 2, 3, 4, 5), table.Rows[0].GetDateTime("dtbirth"));
                }

                Assert.Equal(5, new CountCommand(new UserCommand("SELECT * FROM contact_sync ORDER BY slastname")).GetCount(connection, null));
                new DeleteRowCommand("contact_sync", "idcontactid").DeleteRow(connection, "c5");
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
            new BeginTransactionCommand().Execute(first, null);
            first.Execute("DELETE FROM contact_sync", null);

            Assert.Throws<DatabaseLockedException>(() => second.Execute("DELETE FROM contact_sync", null));

            IDataReader open = second.Query("SELECT * FROM contact_sync", null);
            factory.CloseDatabaseConnections(path);

            Assert.Throws<InvalidOperationException>(() => first.Query("SELECT 1", null));
            Assert.Throws<ObjectDisposedException>(() => open.Read());
            using (IConnection third = factory.CreateDatabaseConnection(path))
                Assert.Equal(5, new CountCommand(new UserCommand("SELECT * FROM contact_sync")).GetCount(third, null));
        }
    }
}
