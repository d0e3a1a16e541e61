using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using CrmServer;
using MobileClient.Core.Resources;
using Microsoft.Data.Sqlite;
using Xunit;

namespace MobileClient.Tests
{
    /// <summary>
    /// End-to-end: the synchronisation jobs from the start against the stand-in server. Every test
    /// has a server of its own, since the tests change the server's data.
    /// </summary>
    public class SyncTests : IDisposable
    {
        private const string Password = "<demo-password>";
        private readonly StandInServer server = new StandInServer();
        private readonly string data = Path.Combine(Path.GetTempPath(), "mc-e2e-client-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            server.Dispose();
            try { Directory.Delete(data, true); } catch (IOException) { }
        }

        #region Helpers

        private string AppDatabase
        {
            get { return Path.Combine(data, "db", "Database", "db.sqlite"); }
        }

        /// <summary>
        /// Registers with the server URL as key, waits for the initial sync and the main view, and
        /// returns the main view's text.
        /// </summary>
        private ClientProcess RegisterAndStart(out string mainView)
        {
            var client = new ClientProcess(data, server.Url);
            client.Expect("commands: save");
            client.Send("1 " + server.Url);
            client.Send("2 demo");
            client.Send("3 " + Password);
            client.Expect("3 " + CoreResources.password + ": " + new string('*', Password.Length));
            client.Send("save");
            client.Expect("== Main ==");
            mainView = client.Expect("commands:");
            return client;
        }

        /// <summary>
        /// Opens the sync view from the main view's menu.
        /// </summary>
        private static string OpenSync(ClientProcess client, string mainView)
        {
            var match = Regex.Match(mainView, @"^\s*(\d+) Synchronization\s*$", RegexOptions.Multiline);
            Assert.True(match.Success, "no Synchronization entry in the menu:\n" + mainView);
            client.Send(match.Groups[1].Value);
            client.Expect("== Synchronization ==");
            return client.Expect("commands: sync");
        }

        /// <summary>
        /// Runs the sync and waits until it has finished.
        /// </summary>
        private static string Sync(ClientProcess client)
        {
            client.Send("sync");
            return client.Expect("100% " + CoreResources.finishsync);
        }

        private static List<Dictionary<string, object>> Rows(string database, string sql)
        {
            var rows = new List<Dictionary<string, object>>();
            using (var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = database, Pooling = false }.ToString()))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                            for (int i = 0; i < reader.FieldCount; i++)
                                row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                            rows.Add(row);
                        }
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// Changes the app database as the record screens would: the triggers that the sync
        /// registered record the changes for the next upload. Used where the job's own path is
        /// the sync, not the editing.
        /// </summary>
        private void EditLocally(string sql)
        {
            using (var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = AppDatabase, Pooling = false, DefaultTimeout = 30 }.ToString()))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Posts a message for every user. The client keeps the fetch date to the second, so the
        /// message is dated a second after the last fetch and before the next.
        /// </summary>
        private void PostMessage(int id, string message)
        {
            Thread.Sleep(1100);
            OnServer("INSERT INTO srv_messages (idMessageID, dtChanged, sType, sMessage) VALUES (" + id + ", '" + CrmDatabase.FormatDate(DateTime.UtcNow) + "', 'system', '" + message + "')");
            Thread.Sleep(1100);
        }

        private void OnServer(string sql)
        {
            server.Host.Backend.Database.Execute(sql, null);
        }

        private static void WaitFor(Func<bool> condition, int seconds, string what)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < end, what);
                Thread.Sleep(200);
            }
        }

        #endregion

        [Fact]
        public void UpdateSyncSendsLocalChangesAndBringsTheServerChanges()
        {
            string mainView;
            using (var client = RegisterAndStart(out mainView))
            {
                // Local: an edit, a new contact and a new task with temporary negative keys, a deletion.
                EditLocally("UPDATE contact_sync SET scity = 'Potsdam' WHERE idcontactid = 'C-0001';" +
                    "INSERT INTO contact_sync (idcontactid, slastname, sfirstname) VALUES ('-1', 'Fischer', 'Frank');" +
                    "INSERT INTO task_sync (idtaskid, idcontactid, ssubject, bdone) VALUES (-1, 'C-0002', 'Visit', 0);" +
                    "DELETE FROM contact_sync WHERE idcontactid = 'C-0005';");
                // Server: an insert, an update and a deletion since the initial sync.
                OnServer("INSERT INTO contact_sync (idcontactid, slastname, sfirstname, scity) VALUES ('C-0006', 'Graf', 'Greta', 'Bonn');" +
                    "UPDATE contact_sync SET sphone = '+49 40 999' WHERE idcontactid = 'C-0002';" +
                    "DELETE FROM contact_sync WHERE idcontactid = 'C-0004';");

                OpenSync(client, mainView);
                Sync(client);
                client.Expect("contact_sync: Completed");

                var serverDb = server.Host.Backend.Database.FilePath;
                Assert.Equal("Potsdam", Rows(serverDb, "SELECT scity FROM contact_sync WHERE idcontactid = 'C-0001'").Single()["scity"]);
                Assert.Empty(Rows(serverDb, "SELECT * FROM contact_sync WHERE idcontactid IN ('C-0005', '-1')"));
                string newKey = (string)Rows(serverDb, "SELECT idcontactid FROM contact_sync WHERE slastname = 'Fischer'").Single()["idcontactid"];
                Assert.Equal(3L, Rows(serverDb, "SELECT idtaskid FROM task_sync WHERE ssubject = 'Visit'").Single()["idtaskid"]);

                // The server's keys replaced the temporary ones; the server's changes arrived.
                Assert.Equal(newKey, Rows(AppDatabase, "SELECT idcontactid FROM contact_sync WHERE slastname = 'Fischer'").Single()["idcontactid"]);
                Assert.Equal(3L, Rows(AppDatabase, "SELECT idtaskid FROM task_sync WHERE ssubject = 'Visit'").Single()["idtaskid"]);
                Assert.Empty(Rows(AppDatabase, "SELECT * FROM task_sync WHERE idtaskid < 0"));
                Assert.Empty(Rows(AppDatabase, "SELECT * FROM contact_sync_shadowchanges"));

                client.Send("back");
                client.Expect("== Main ==");
                client.Expect("commands:");
                client.Send("1");
                client.Expect("== Contacts ==");
                var list = client.Expect("Fischer | Frank") + client.Expect("Graf | Greta") + client.Expect("commands:");
                Assert.DoesNotContain("Dietrich", list);
                Assert.DoesNotContain("Engel", list);
                client.Send("2");
                client.Expect("Phone: +49 40 999");
                client.Quit();
            }
        }

        [Fact]
        public void InitialSyncFetchesATableLargerThanItsPageSizeInPages()
        {
            var calls = new StringWriter();
            server.Host.Log = TextWriter.Synchronized(calls);
            string mainView;
            using (var client = RegisterAndStart(out mainView))
                client.Quit();

            // contact_sync (5 rows) comes in pages of two (clientpagesize=2): three data calls for
            // its token, at least one for every other table's token.
            var log = calls.ToString();
            Assert.Contains("get_syncobject_dataisready", log);
            Assert.True(Regex.Matches(log, @"get_syncobject_data ").Count >= Regex.Matches(log, @"get_syncobject_table_token ").Count + 2, log);
            Assert.Equal(new[] { "C-0001", "C-0002", "C-0003", "C-0004", "C-0005" },
                Rows(AppDatabase, "SELECT idcontactid FROM contact_sync ORDER BY idcontactid").Select(item => (string)item["idcontactid"]));
        }

        [Fact]
        public void LoadSystemAndLoadAllMessagesDownloadAgainOnTheNextStart()
        {
            string mainView;
            using (var client = RegisterAndStart(out mainView))
                client.Quit();

            OnServer("UPDATE mobileFieldMappings SET sCaption = 'People' WHERE idFieldMappingID = 'main_contacts';" +
                "UPDATE contact_sync SET slastname = 'Adler-Berg' WHERE idcontactid = 'C-0001'");
            PostMessage(100, "loadsystem");

            // loadsystem: the configuration again, the data stays.
            using (var client = new ClientProcess(data, server.Url))
            {
                client.Expect("== " + CoreResources.synchronization);
                client.Expect("== Main ==");
                client.Expect("1 People");
                client.Send("1");
                client.Expect("1 Adler | Anna");
                client.Quit();
            }

            // The message is not fetched again.
            using (var client = new ClientProcess(data, server.Url))
            {
                var seen = client.Expect("== Main ==");
                Assert.DoesNotContain("== " + CoreResources.synchronization, seen);
                client.Quit();
            }

            PostMessage(101, "loadall");

            // loadall: everything again.
            using (var client = new ClientProcess(data, server.Url))
            {
                client.Expect("== " + CoreResources.synchronization);
                client.Expect("== Main ==");
                client.Send("1");
                client.Expect("1 Adler-Berg | Anna");
                client.Quit();
            }
        }

        [Fact]
        public void SyncLogIsKeptShownAndOnErrorMailedAndReported()
        {
            string syncLog = Path.Combine(data, "db", "Documents", "Sync", "syncLog.txt");
            string shown;
            string mainView;
            using (var client = RegisterAndStart(out mainView))
            {
                shown = OpenSync(client, mainView);
                Assert.True(shown.Contains("(no sync log)"), shown);
                EditLocally("INSERT INTO task_sync (idtaskid, ssubject) VALUES (-1, 'Visit')");
                Sync(client);
                WaitFor(() => File.Exists(syncLog), 30, "the sync log was not saved");
                client.Quit();
            }
            Assert.Contains("task_sync", File.ReadAllText(syncLog));

            using (var client = new ClientProcess(data, server.Url))
            {
                client.Expect("== Main ==");
                mainView = client.Expect("commands:");
                shown = OpenSync(client, mainView);
                Assert.True(shown.Contains("task_sync: Completed; " + CoreResources.Sent + ": 1 " + CoreResources.Inserts), shown);

                // The server refuses a task without a subject.
                EditLocally("INSERT INTO task_sync (idtaskid, ssubject) VALUES (-2, NULL)");
                client.Send("sync");
                client.Expect("[" + CoreResources.Error + "] " + CoreResources.exceptionoccured);
                client.Send("");
                client.Expect("task_sync: Error");
                client.Expect("NOT NULL");
                client.Expect("reporterror");
                client.Send("reporterror");
                client.Expect("[device] mail to support@example.com; cc -; bcc -; subject Log; attachments syncLog.txt");
                WaitFor(() => Directory.Exists(Path.Combine(server.Host.DataFolder, "reports")) &&
                    Directory.GetDirectories(Path.Combine(server.Host.DataFolder, "reports"), "bugreport-*").Length == 1, 30, "no bug report arrived");
                client.Quit();
            }
            var report = Directory.GetDirectories(Path.Combine(server.Host.DataFolder, "reports"), "bugreport-*").Single();
            Assert.Contains("NOT NULL", File.ReadAllText(Path.Combine(report, "message.txt")));
        }

        [Fact]
        public void SyncWithTheServerStoppedRetriesThenShowsTheConnectionError()
        {
            string mainView;
            using (var client = RegisterAndStart(out mainView))
            {
                var settings = Path.Combine(data, "settings.sqlite");
                var before = Rows(settings, "SELECT LastAppSyncDate FROM applications").Single()["LastAppSyncDate"];
                OpenSync(client, mainView);
                server.Host.Stop();

                client.Send("sync");
                client.Expect(string.Format(CoreResources.SyncErrorRetry, 1, 5), 30);
                client.Expect(string.Format(CoreResources.SyncErrorRetry, 5, 5), 70);
                client.Expect(CoreResources.ConnectionError, 30);
                Assert.Equal(before, Rows(settings, "SELECT LastAppSyncDate FROM applications").Single()["LastAppSyncDate"]);
                client.Quit();
            }
        }

        [Fact]
        public void ResetConfigFlagAfterAnUpdateSyncResetsTheConfiguration()
        {
            string mainView;
            using (var client = RegisterAndStart(out mainView))
            {
                OnServer("UPDATE mobileFieldMappings SET sCaption = 'People' WHERE idFieldMappingID = 'main_contacts';" +
                    "UPDATE system_parameters SET sValue = '1' WHERE sName = 'resetconfig';");
                OpenSync(client, mainView);
                Sync(client);
                client.Expect("... " + CoreResources.synchronization);
                WaitFor(() => Rows(AppDatabase, "SELECT sCaption FROM mobileFieldMappings WHERE idFieldMappingID = 'main_contacts'").Single()["sCaption"].Equals("People"),
                    30, "the configuration was not downloaded again");
                client.Quit();
            }
        }

        [Fact]
        public void FilesLeftInTheFileshareAreUploadedAtStartAndThenDeleted()
        {
            string mainView;
            using (var client = RegisterAndStart(out mainView))
                client.Quit();

            string folder = Guid.NewGuid().ToString("N");
            string local = Path.Combine(data, "db", "Documents", "Fileshare", folder, "note.txt");
            string uploaded = Path.Combine(Dropbox.Api.DropboxClient.AccountFolder, folder, "note.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(local));
            File.WriteAllText(local, "taken offline");
            try
            {
                // Not signed in to Dropbox: the upload fails and the file stays.
                using (var client = new ClientProcess(data, server.Url))
                {
                    client.Expect("== Main ==");
                    Thread.Sleep(3000);
                    client.Quit();
                }
                Assert.True(File.Exists(local));
                Assert.False(File.Exists(uploaded));

                File.WriteAllText(Path.Combine(data, "keys.json"), JsonSerializer.Serialize(new Dictionary<string, string> { { "dropbox" + server.Url, "token" } }));
                using (var client = new ClientProcess(data, server.Url))
                {
                    client.Expect("== Main ==");
                    WaitFor(() => !File.Exists(local), 30, "the file was not uploaded and deleted");
                    client.Quit();
                }
                Assert.Equal("taken offline", File.ReadAllText(uploaded));
            }
            finally
            {
                try { Directory.Delete(Path.GetDirectoryName(uploaded), true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
            }
        }
    }
}
