using System;
using System.IO;
using MobileClient.Core.Resources;
using Xunit;

namespace MobileClient.Tests
{
    /// <summary>
    /// End-to-end: managing apps (list, new-app screen, demo app, credentials, delete, resets,
    /// indices, a second app) from the start against the stand-in server. Tests that change the
    /// server's data have a server of their own.
    /// </summary>
    public class AppsTests : EndToEndTest, IClassFixture<StandInServer>
    {
        /// <summary>
        /// Extra command-line argument for ClientProcess. Every test that passes it first expects
        /// the new-app screen and its commands, not registration or the main view.
        /// </summary>
        private const string NewAppStart = "--newappstart";

        /// <summary>
        /// The server comes from IClassFixture, so every test in this class shares one
        /// StandInServer instance.
        /// </summary>
        public AppsTests(StandInServer server)
            : base(server)
        {
        }

        /// <summary>
        /// Opens the app list and returns its entries.
        /// </summary>
        private static string ShowList(ClientProcess client)
        {
            // Opening the list and waiting for its header first ensures the returned text,
            // everything up to the command prompt, is the numbered entries only. Callers search
            // that text for entries or for the absence of a second one.
            client.Send("showapplicationlist");
            client.Expect("== " + CoreResources.appoverview + " ==");
            return client.Expect("commands:");
        }

        /// <summary>
        /// The setting is switched on in one run and checked in a second run on the same data
        /// folder. This proves the value is stored, not only shown.
        /// </summary>
        [Fact]
        public void OverviewSettingShowsTheListAtStartAndStartsTheChosenApp()
        {
            // StartAtMain brings the client to the main view. The out value it also returns is not
            // needed here.
            using (var client = StartAtMain(server.Url, out _))
            {
                client.Send("showsettings");
                client.Expect("1 " + CoreResources.appoverview + ": off");
                client.Send("1 on");
                client.Expect("1 " + CoreResources.appoverview + ": on");
                client.Quit();
            }

            // This ClientProcess gets no extra argument. With the setting on, it must open on the
            // overview instead of Main.
            using (var client = new ClientProcess(data, server.Url))
            {
                client.Expect("== " + CoreResources.appoverview + " ==");
                // An entry reads: name, then server URL, user and the last sync time. The time
                // varies, so only the part before it is matched.
                client.Expect("1 MobilePro (IP) (" + server.Url + ", demo, last sync ");
                client.Send("1");
                client.Expect("== Main ==");
                client.Quit();
            }
        }

        [Fact]
        public void NewAppScreenRefusesDynamicsAndOpensTheProductKeyScreen()
        {
            using (var client = new ClientProcess(data, server.Url, NewAppStart))
            {
                client.Expect("== " + CoreResources.newapp + " ==");
                client.Expect("commands: addnewdynamics, newproductkey, loaddemodata");

                client.Send("addnewdynamics");
                client.Expect("1 " + CoreResources.ServerUrl + ":");
                client.Send("save");
                client.Expect(CoreResources.RegisterAppPleaseEnterServerUrl);
                Register(client, "http://crm.example/org", "demo", Password);
                client.Expect(CoreResources.InfoServerProductKeyInvalid);
                client.Send("back");
                client.Expect("commands: addnewdynamics");

                client.Send("newproductkey");
                client.Expect("1 " + CoreResources.productkey + ":");
                client.Quit();
            }
        }

        /// <summary>
        /// Loading the demo data twice must reuse the one demo app. This is checked three ways: no
        /// second list entry, a single settings row, and the app's own SQLite file on disk.
        /// </summary>
        [Fact]
        public void DemoAppSignsInWithItsOwnUserAndStartsAgainWhenLoadedAgain()
        {
            using (var client = new ClientProcess(data, server.Url, NewAppStart))
            {
                client.Expect("commands: addnewdynamics, newproductkey, loaddemodata");
                client.Send("loaddemodata");
                client.Expect("== Synchronization");
                client.Expect("== Main ==");
                ShowList(client);

                // The demo app is found by its ID and started again, not registered twice.
                client.Send("addapplication");
                client.Expect("commands: addnewdynamics, newproductkey, loaddemodata");
                client.Send("loaddemodata");
                var seen = client.Expect("== Main ==");
                // The second load must reach Main without the exception message appearing anywhere
                // on the way.
                Assert.DoesNotContain(CoreResources.exceptionoccured, seen);
                seen = ShowList(client);
                Assert.Contains("1 demo (<demo-product-key>, demo, last sync ", seen);
                Assert.DoesNotContain("  2 ", seen);
                client.Quit();
            }

            // Exactly one applications row: Id, Username and ServerUrl, joined by '|'.
            Assert.Equal(new[] { "demo|demo|" + server.Url }, Values(SettingsDatabase, "SELECT Id, Username, ServerUrl FROM applications"));
            Assert.True(File.Exists(Path.Combine(data, "demo", "Database", "demo.sqlite")));
        }

        /// <summary>
        /// The first run registers with a wrong password and stops at the login error. Because an
        /// app now exists, the second run opens on the overview. There field 2 is the user and
        /// field 3 the password. After a failed save the form stays open ("commands: save"), so the
        /// right password can be entered on the same screen. The last assertion shows that only the
        /// finally accepted password is stored.
        /// </summary>
        [Fact]
        public void EditedCredentialsStartTheAppAndAWrongPasswordShowsTheLoginError()
        {
            // Registered with a wrong password: the initial sync fails and stays pending.
            using (var client = new ClientProcess(data, server.Url))
            {
                client.Expect("commands: save");
                Register(client, server.Url, "demo", "wrong");
                client.Expect(CoreResources.LoginError);
                client.Quit();
            }

            using (var client = new ClientProcess(data, server.Url))
            {
                client.Expect("== " + CoreResources.appoverview + " ==");
                client.Send("editapplication 1");
                client.Expect("== MobilePro (IP) ==");
                client.Expect("2 " + CoreResources.username + ": demo");
                client.Send("3 wrong-again");
                client.Send("save");
                client.Expect(CoreResources.LoginError);
                client.Expect("commands: save");

                client.Send("3 " + Password);
                client.Send("save");
                client.Expect("== Synchronization");
                client.Expect("== Main ==");
                client.Quit();
            }

            Assert.Equal(new[] { Password }, Values(SettingsDatabase, "SELECT Password FROM applications"));
        }

        [Fact]
        public void DeleteAppAsksThenRemovesItsFolderDatabaseAndRows()
        {
            using (var client = StartAtMain(server.Url, out _))
            {
                ShowList(client);
                client.Send("deleteapplication 1");
                client.Expect("[" + CoreResources.deleteapp + "] " + string.Format(CoreResources.DeleteAppConfirmation, "MobilePro (IP)"));
                client.Expect("answer: 1 " + CoreResources.yes + ", 2 " + CoreResources.no);
                // Answer 2 cancels the delete. The same command then asks again, and answer 1
                // deletes.
                client.Send("2");

                // Still listed: it can be chosen again.
                client.Send("deleteapplication 1");
                client.Expect("answer: 1 " + CoreResources.yes);
                client.Send("1");
                client.Expect("== " + CoreResources.appoverview + " ==");
                // With no app left, the overview offers only adding an app and going back.
                client.Expect("commands: addapplication, back");
                client.Quit();
            }

            // The first app lives in the folder "db", as the last test in this class also shows.
            // The folder must be gone, and the applications row and every dependent table keyed by
            // AppId must be empty.
            Assert.False(Directory.Exists(Path.Combine(data, "db")));
            string settings = SettingsDatabase;
            Assert.Empty(Values(settings, "SELECT Id FROM applications"));
            foreach (var table in new[] { "syncobjects", "privileges", "taskrequests", "logfiles" })
                Assert.Empty(Values(settings, "SELECT AppId FROM " + table));
        }

        [Fact]
        public void ResetAppDownloadsEverythingAgainAtTheNextStart()
        {
            // This test uses its own server because it rewrites a view caption and a contact's
            // city there.
            using (var own = new StandInServer())
            using (var client = StartAtMain(own.Url, out _))
            {
                own.Execute("UPDATE mobileViews SET sCaption = 'Start' WHERE idViewID = 'main'; UPDATE contact_sync SET scity = 'Bonn' WHERE idcontactid = 'C-0002'");
                ShowList(client);
                // A full reset must download both changes again. The main view is titled "Start"
                // afterwards, and row 2's detail shows the new city.
                client.Send("resetapplication 1");
                client.Expect("== Synchronization");
                client.Expect("== Start ==");
                client.Send("1");
                client.Expect("== Contacts ==");
                client.Expect("2 Brandt | Bernd");
                client.Send("2");
                client.Expect("City: Bonn");
                client.Quit();
            }
        }

        [Fact]
        public void ResetConfigurationReloadsOnlyTheSystemObjectsAndKeepsLocalChanges()
        {
            using (var own = new StandInServer())
            {
                // The first start creates the app database; quitting lets the test edit it while
                // no client runs.
                using (var client = StartAtMain(own.Url, out _))
                    client.Quit();

                // A local change waiting for upload, and changes on the server to configuration
                // and data.
                Execute(AppDatabase, "UPDATE contact_sync SET scity = 'Potsdam' WHERE idcontactid = 'C-0001'");
                // The server changes both a view caption (configuration) and another contact's
                // city (data). A configuration reset should pull only the first.
                own.Execute("UPDATE mobileViews SET sCaption = 'Start' WHERE idViewID = 'main'; UPDATE contact_sync SET scity = 'Bonn' WHERE idcontactid = 'C-0002'");

                // The app already exists, so the client starts straight at Main.
                using (var client = new ClientProcess(data, own.Url))
                {
                    client.Expect("== Main ==");
                    ShowList(client);
                    client.Send("resetconfiguration 1");
                    client.Expect("== Synchronization");
                    client.Expect("== Start ==");
                    client.Quit();
                }
            }

            // Both local values survive: C-0001 keeps its local edit, and C-0002 keeps its old
            // city instead of the server's new one. The pending-change table holds exactly one
            // UPDATE row for C-0001.
            Assert.Equal(new[] { "C-0001|Potsdam", "C-0002|Hamburg" }, Values(AppDatabase, "SELECT idcontactid, scity FROM contact_sync WHERE idcontactid IN ('C-0001', 'C-0002') ORDER BY idcontactid"));
            Assert.Equal(new[] { "UPDATE|C-0001|Berlin" }, Values(AppDatabase, "SELECT __changetype, idcontactid, scity FROM contact_sync_shadowchanges"));
        }

        [Fact]
        public void RecreateIndicesBuildsTheIndicesFromTheDefinitionAgain()
        {
            // Index name as created from the definition; the rebuilt index must carry the same
            // name again.
            const string Index = "contactnote_sync_idx_idcontactid+dtdate";
            using (var client = StartAtMain(server.Url, out _))
                client.Quit();

            // The index went wrong on the device: same name, another column.
            Execute(AppDatabase, "DROP INDEX \"" + Index + "\"; CREATE INDEX \"" + Index + "\" ON contactnote_sync (ssubject)");

            using (var client = new ClientProcess(data, server.Url))
            {
                client.Expect("== Main ==");
                ShowList(client);
                // The rebuild screen lists the table whose indices it processes and then returns
                // to Main.
                client.Send("recreateindices 1");
                client.Expect("== Recreating indices ==");
                client.Expect("contactnote_sync");
                client.Expect("== Main ==");
                client.Quit();
            }

            // Rows are ordered by name. The "sql IS NOT NULL" filter leaves out SQLite's automatic
            // indices, which have no SQL text. The rebuilt index covers idcontactid and dtdate
            // again, next to the ssubject index with its collation.
            Assert.Equal(new[]
            {
                "CREATE INDEX \"" + Index + "\" ON \"contactnote_sync\" (\"idcontactid\", \"dtdate\")",
                "CREATE INDEX \"contactnote_sync_idx_ssubject:UNICODE_NOCASE\" ON \"contactnote_sync\" (\"ssubject\" COLLATE \"UNICODE_NOCASE\")",
            }, Values(AppDatabase, "SELECT sql FROM sqlite_master WHERE type = 'index' AND tbl_name = 'contactnote_sync' AND sql IS NOT NULL ORDER BY name"));
        }

        [Fact]
        public void SecondAppIsListedBesideTheFirstWithItsOwnDatabase()
        {
            using (var client = new ClientProcess(data, server.Url, NewAppStart))
            {
                client.Send("newproductkey");
                client.Expect("commands: save");
                Register(client, server.Url, "demo", Password);
                client.Expect("== Main ==");
                ShowList(client);

                // The same server again is the same app: refused.
                client.Send("addapplication");
                client.Send("newproductkey");
                client.Expect("commands: save");
                // The same URL and user again count as the same app, so registration ends with the
                // exception message.
                Register(client, server.Url, "demo", Password);
                client.Expect(CoreResources.exceptionoccured);
                client.Send("back");
                client.Expect("commands: addnewdynamics");

                // From the new-app screen the demo app is added as the second entry.
                client.Send("loaddemodata");
                client.Expect("== Main ==");
                var seen = ShowList(client);
                Assert.Contains("1 MobilePro (IP) (" + server.Url + ", demo, last sync ", seen);
                Assert.Contains("2 demo (<demo-product-key>, demo, last sync ", seen);
                client.Quit();
            }

            // Each app has its own database file under data/<id>/Database/<id>.sqlite, and each
            // holds 5 contacts after its sync.
            foreach (var id in new[] { "db", "demo" })
                Assert.Equal(new[] { "5" }, Values(Path.Combine(data, id, "Database", id + ".sqlite"), "SELECT COUNT(*) FROM contact_sync"));
        }
    }
}
