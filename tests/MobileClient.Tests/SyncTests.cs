using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using CrmServer;
using MobileClient.Core.Resources;
using Xunit;

namespace MobileClient.Tests
{
    /// <summary>
    /// End-to-end: synchronisation from the start against the stand-in server. Every test
    /// has a server of its own, since the tests change the server's data.
    /// </summary>
    public class SyncTests : EndToEndTest
    {
        /// <summary>
        /// xUnit creates a fresh instance for each test, so every test starts with an untouched
        /// server.
        /// </summary>
        public SyncTests()
            : base(new StandInServer())
        {
        }

        public override void Dispose()
        {
            // Stops the server and deletes its data folder before the base class cleans up.
            server.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Posts a message for every user. The client keeps the fetch date to the second, so the
        /// message is dated a second after the last fetch and before the next.
        /// </summary>
        private void PostMessage(int id, string message)
        {
            // Sleeping 1100 ms rather than 1000 guarantees that a second boundary is crossed on
            // each side of the insert.
            Thread.Sleep(1100);
            server.Execute("INSERT INTO srv_messages (idMessageID, dtChanged, sType, sMessage) VALUES (@id, @changed, 'system', @message)",
                new Dictionary<string, object> { { "id", id }, { "changed", CrmDatabase.FormatDate(DateTime.UtcNow) }, { "message", message } });
            Thread.Sleep(1100);
        }

        [Fact]
        public void UpdateSyncSendsLocalChangesAndBringsTheServerChanges()
        {
            string mainView;
            // The main view's text returned here is what OpenSync needs to find the sync entry.
            using (var client = StartAtMain(server.Url, out mainView))
            {
                // Local: an edit, a new contact and a new task with temporary negative keys, a deletion.
                Execute(AppDatabase, "UPDATE contact_sync SET scity = 'Potsdam' WHERE idcontactid = 'C-0001';" +
                    "INSERT INTO contact_sync (idcontactid, slastname, sfirstname) VALUES ('-1', 'Fischer', 'Frank');" +
                    "INSERT INTO task_sync (idtaskid, idcontactid, ssubject, bdone) VALUES (-1, 'C-0002', 'Visit', 0);" +
                    "DELETE FROM contact_sync WHERE idcontactid = 'C-0005';");
                // Server: an insert, an update and a deletion since the initial sync.
                server.Execute("INSERT INTO contact_sync (idcontactid, slastname, sfirstname, scity) VALUES ('C-0006', 'Graf', 'Greta', 'Bonn');" +
                    "UPDATE contact_sync SET sphone = '+49 40 999' WHERE idcontactid = 'C-0002';" +
                    "DELETE FROM contact_sync WHERE idcontactid = 'C-0004';");

                OpenSync(client, mainView);
                Sync(client);
                // Waits for the contact table's completion line before reading the server, so the
                // sent changes have been applied.
                client.Expect("contact_sync: Completed");

                Assert.Equal("Potsdam", server.Rows("SELECT scity FROM contact_sync WHERE idcontactid = 'C-0001'").Single()["scity"]);
                // The local deletion reached the server, and the temporary key '-1' was never
                // stored there.
                Assert.Empty(server.Rows("SELECT * FROM contact_sync WHERE idcontactid IN ('C-0005', '-1')"));
                string newKey = (string)server.Rows("SELECT idcontactid FROM contact_sync WHERE slastname = 'Fischer'").Single()["idcontactid"];
                // The task inserted locally with key -1 must now carry key 3 on the server.
                Assert.Equal(3L, server.Rows("SELECT idtaskid FROM task_sync WHERE ssubject = 'Visit'").Single()["idtaskid"]);

                // The server's keys replaced the temporary ones; the server's changes arrived.
                Assert.Equal(newKey, Rows(AppDatabase, "SELECT idcontactid FROM contact_sync WHERE slastname = 'Fischer'").Single()["idcontactid"]);
                Assert.Equal(3L, Rows(AppDatabase, "SELECT idtaskid FROM task_sync WHERE ssubject = 'Visit'").Single()["idtaskid"]);
                Assert.Empty(Rows(AppDatabase, "SELECT * FROM task_sync WHERE idtaskid < 0"));
                // Once the sync completes, the shadow-changes table is left empty.
                Assert.Empty(Rows(AppDatabase, "SELECT * FROM contact_sync_shadowchanges"));

                client.Send("back");
                client.Expect("== Main ==");
                client.Expect("commands:");
                client.Send("1");
                client.Expect("== Contacts ==");
                // The three outputs are concatenated, so the absence checks below cover everything
                // from the list heading to the command prompt.
                var list = client.Expect("Fischer | Frank") + client.Expect("Graf | Greta") + client.Expect("commands:");
                Assert.DoesNotContain("Dietrich", list);
                Assert.DoesNotContain("Engel", list);
                client.Send("2");
                // The second entry's detail must show the phone number changed on the server.
                client.Expect("Phone: +49 40 999");
                client.Quit();
            }
        }

        [Fact]
        public void InitialSyncFetchesATableLargerThanItsPageSizeInPages()
        {
            var calls = new StringWriter();
            // The server writes from its request threads, so the capture goes through a
            // synchronized writer.
            server.Host.Log = TextWriter.Synchronized(calls);
            string mainView;
            using (var client = StartAtMain(server.Url, out mainView))
                client.Quit();

            // contact_sync (5 rows) comes in pages of two (clientpagesize=2): three data calls for
            // its token, at least one for every other table's token.
            var log = calls.ToString();
            Assert.Contains("get_syncobject_dataisready", log);
            // The trailing space keeps "get_syncobject_dataisready" out of the count. Five rows in
            // pages of two need 3 data calls (2 + 2 + 1), which is two more than a single call per
            // token; hence the + 2.
            Assert.True(Regex.Matches(log, @"get_syncobject_data ").Count >= Regex.Matches(log, @"get_syncobject_table_token ").Count + 2, log);
            // All five rows must arrive intact despite the paging.
            Assert.Equal(new[] { "C-0001", "C-0002", "C-0003", "C-0004", "C-0005" },
                Rows(AppDatabase, "SELECT idcontactid FROM contact_sync ORDER BY idcontactid").Select(item => (string)item["idcontactid"]));
        }

        [Fact]
        public void LoadSystemAndLoadAllMessagesDownloadAgainOnTheNextStart()
        {
            string mainView;
            using (var client = StartAtMain(server.Url, out mainView))
                client.Quit();

            // A configuration change (the caption) and a data change (the name) let the two
            // messages be told apart by what they reload.
            server.Execute("UPDATE mobileFieldMappings SET sCaption = 'People' WHERE idFieldMappingID = 'main_contacts';" +
                "UPDATE contact_sync SET slastname = 'Adler-Berg' WHERE idcontactid = 'C-0001'");
            PostMessage(100, "loadsystem");

            // loadsystem: the configuration again, the data stays.
            using (var client = new ClientProcess(data, server.Url))
            {
                // Only the message triggers a synchronisation at this start.
                client.Expect("== " + CoreResources.synchronization);
                client.Expect("== Main ==");
                client.Expect("1 People");
                client.Send("1");
                // The caption is new but the name is still Adler: loadsystem refetched the
                // configuration and left the data alone.
                client.Expect("1 Adler | Anna");
                client.Quit();
            }

            // The message is not fetched again.
            using (var client = new ClientProcess(data, server.Url))
            {
                var seen = client.Expect("== Main ==");
                // No synchronisation heading appears, showing the message was processed only once.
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
                // The new name appears, so loadall refetched the data too.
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
            using (var client = StartAtMain(server.Url, out mainView))
            {
                shown = OpenSync(client, mainView);
                // Before any sync, the view shows that no log exists yet.
                Assert.True(shown.Contains("(no sync log)"), shown);
                // A single local insert gives the log a task_sync entry to record.
                Execute(AppDatabase, "INSERT INTO task_sync (idtaskid, ssubject) VALUES (-1, 'Visit')");
                Sync(client);
                // Polls for up to 30 seconds for the log file to appear.
                WaitFor(() => File.Exists(syncLog), 30, "the sync log was not saved");
                client.Quit();
            }
            Assert.Contains("task_sync", File.ReadAllText(syncLog));

            using (var client = new ClientProcess(data, server.Url))
            {
                client.Expect("== Main ==");
                mainView = client.Expect("commands:");
                shown = OpenSync(client, mainView);
                // After the restart, the sync view shows the kept log's summary: one insert sent.
                Assert.True(shown.Contains("task_sync: Completed; " + CoreResources.Sent + ": 1 " + CoreResources.Inserts), shown);

                // The server refuses a task without a subject.
                Execute(AppDatabase, "INSERT INTO task_sync (idtaskid, ssubject) VALUES (-2, NULL)");
                // The server refuses the NULL subject. The client reports the failure, and the
                // empty line sent next dismisses the message.
                client.Send("sync");
                client.Expect("[" + CoreResources.Error + "] " + CoreResources.exceptionoccured);
                client.Send("");
                client.Expect("task_sync: Error");
                // The log entry carries the database's constraint text.
                client.Expect("NOT NULL");
                client.Expect("reporterror");
                client.Send("reporterror");
                // The console prints the device mail it would send, with the sync log attached.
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
            using (var client = StartAtMain(server.Url, out mainView))
            {
                var settings = SettingsDatabase;
                // The last sync date is recorded before the failed attempt so it can be compared
                // afterwards.
                var before = Rows(settings, "SELECT LastAppSyncDate FROM applications").Single()["LastAppSyncDate"];
                OpenSync(client, mainView);
                // The server stops after the sync view is open, so the view itself is shown
                // normally.
                server.Host.Stop();

                client.Send("sync");
                client.Expect(string.Format(CoreResources.SyncErrorRetry, 1, 5), 30);
                // All five retries must occur; the wider 70-second wait covers the time between
                // retries.
                client.Expect(string.Format(CoreResources.SyncErrorRetry, 5, 5), 70);
                client.Expect(CoreResources.ConnectionError, 30);
                // A sync that fails must leave the last sync date unchanged.
                Assert.Equal(before, Rows(settings, "SELECT LastAppSyncDate FROM applications").Single()["LastAppSyncDate"]);
                client.Quit();
            }
        }

        [Fact]
        public void ResetConfigFlagAfterAnUpdateSyncResetsTheConfiguration()
        {
            string mainView;
            using (var client = StartAtMain(server.Url, out mainView))
            {
                server.Execute("UPDATE mobileFieldMappings SET sCaption = 'People' WHERE idFieldMappingID = 'main_contacts';" +
                    "UPDATE system_parameters SET sValue = '1' WHERE sName = 'resetconfig';");
                OpenSync(client, mainView);
                Sync(client);
                // After the update sync, the flag makes the client start a further
                // synchronisation.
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
            using (var client = StartAtMain(server.Url, out mainView))
                client.Quit();

            string folder = Guid.NewGuid().ToString("N");
            // A random subfolder keeps this file apart from anything else in the fileshare.
            string local = Path.Combine(data, "db", "Documents", "Fileshare", folder, "note.txt");
            string uploaded = Path.Combine(data + "-dropbox", folder, "note.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(local));
            File.WriteAllText(local, "taken offline");
            try
            {
                // Not signed in to Dropbox: the upload fails and the file stays.
                using (var client = new ClientProcess(data, server.Url))
                {
                    client.Expect("== Main ==");
                    // A failed upload leaves nothing to poll for, so a fixed wait gives the
                    // start-time attempt time to run.
                    Thread.Sleep(3000);
                    client.Quit();
                }
                Assert.True(File.Exists(local));
                Assert.False(File.Exists(uploaded));

                // Storing a token under "dropbox" plus the server URL signs the client in for the
                // next start.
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
                // The account folder lies outside the data folder, so it is removed here, ignoring
                // IO and access errors.
                try { Directory.Delete(data + "-dropbox", true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
            }
        }
    }
}
