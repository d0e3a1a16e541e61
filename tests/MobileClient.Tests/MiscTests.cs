/*
 * Drives the client process through end-to-end scenarios against StandInServer. Each test starts a
 * client that registers with a server URL and waits for the main menu. It then sends text commands
 * and waits for the lines each screen should print. Most tests share the class fixture server. The
 * photo test starts a server of its own because its sync writes to the server's rows. After the
 * client quits, the tests check the client log, files under the data folder, the server's rows or
 * its report folders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using MobileClient.Core.Resources;
using Xunit;

namespace MobileClient.Tests
{
    /// <summary>
    /// End-to-end: favourites, recents, shortcuts and the plain screens, documents, fileshare and
    /// photos, settings, bug report and feedback, and statements, from the start against the
    /// stand-in server (seed.d/60-misc.sql).
    /// </summary>
    public class MiscTests : EndToEndTest, IClassFixture<StandInServer>
    {
        /// <summary>
        /// Text of the main menu as seen by Start, up to its commands line. Open needs it to find a
        /// menu entry, so Start must run before any Open.
        /// </summary>
        private string mainView;

        public MiscTests(StandInServer server)
            : base(server, "mc-e2e-misc-")
        {
        }

        /// <summary>
        /// Registers with the server URL (default: the shared server's) as key and keeps the main
        /// menu.
        /// </summary>
        private ClientProcess Start(string serverUrl = null)
        {
            // The null default lets a test pass its own server's URL; every other test registers
            // with the shared fixture server.
            var client = StartAndRegister(serverUrl ?? server.Url);
            client.Expect("== Main ==");
            // The text Expect returns is kept, so it must reach the main menu's commands line; an
            // earlier stopping point would leave out entries that Open looks for.
            mainView = client.Expect("commands: showsupersearch");
            return client;
        }

        private void Open(ClientProcess client, string entry)
        {
            // Uses the main view stored by the latest Start, so it only works for entries of the
            // main menu; screens reached later are chosen by sending their numbers directly.
            Open(client, mainView, entry, entry);
        }

        /// <summary>
        /// Goes back and waits for the screen with that caption.
        /// </summary>
        private static void Back(ClientProcess client, string caption)
        {
            // Waits only for the caption prefix, so a caption that begins with the given text also
            // matches.
            client.Send("back");
            client.Expect("== " + caption);
        }

        [Fact]
        public void FavouriteAddedOnADetailIsListedAndOpensTheDetail()
        {
            using (var client = Start())
            {
                Open(client, "Document records");
                client.Expect("2 Meeting notes | notes.txt");
                // Row 2 of the document records is the meeting notes; on its detail, entry 4 is
                // the favourite button.
                client.Send("2");
                client.Expect("4 Add to favourites");
                client.Send("4");
                Back(client, "Document records");
                Back(client, "Main");

                // The first favourite comes from the initial statement run after the initial sync.
                Open(client, "Favourites");
                client.Expect("1 Price list (initial)");
                client.Expect("2 Meeting notes");
                client.Send("2");
                client.Expect("1 Title: Meeting notes");
                Back(client, "Favourites");
                // Opening the first favourite too checks that each entry opens the detail of its
                // own record, not only the last one added.
                client.Send("1");
                client.Expect("1 Title: Price list");
                client.Quit();
            }
        }

        [Fact]
        public void RecentsRecordEachDetailOnceNewestFirstAndReopenIt()
        {
            using (var client = Start())
            {
                Open(client, "Document records");
                // Row 1 is opened twice, so recents must keep a single entry for it and move it to
                // the top on the second visit.
                foreach (var row in new[] { "1", "2", "1" })
                {
                    // Waiting for the last row's line makes sure the list is fully printed again
                    // before the next row number is sent.
                    client.Expect("4 Price list |");
                    client.Send(row);
                    client.Expect("1 Title: ");
                    // Recents are ordered by their time, kept to the second.
                    Thread.Sleep(1200);
                    Back(client, "Document records");
                }
                Back(client, "Main");

                Open(client, "Recents");
                // Expect returns the output up to the awaited line, so the contact handbook (row
                // 1, the newest visit) must come before the meeting notes.
                Assert.Contains("1 Contact handbook (", client.Expect("2 Meeting notes ("));
                // Two spaces before the number stand for an indented list entry; a third entry
                // would mean the repeated visit to row 1 was recorded twice.
                Assert.DoesNotContain("  3 ", client.Expect("commands: back"));
                client.Send("2");
                client.Expect("1 Title: Meeting notes");
                client.Quit();
            }
        }

        [Fact]
        public void ShortcutRunsItsFieldsAndSettingsLeadToLogAboutBookmarksAndLogin()
        {
            using (var client = Start())
            {
                Open(client, "Document records");
                client.Expect("4 Price list | price-list.txt");
                // A long press on row 4 opens the quick actions of that row instead of its detail.
                client.Send("rowlongselected 4");
                client.Expect("== Quick actions ==");
                client.Expect("3 Add to favourites");
                // Entry 2 and then entry 1 are sent without a wait in between; only the resulting
                // detail is awaited. Its title must carry the "(read)" suffix, which the
                // shortcut's fields produce.
                client.Send("2");
                client.Send("1");
                client.Expect("1 Title: Price list (read)");
                Back(client, "Quick actions");

                // A favourite button belongs on a detail view.
                client.Send("3");
                client.Expect("[" + CoreResources.Error + "]");
                Back(client, "Document records");
                Back(client, "Main");

                client.Send("showsettings");
                client.Expect("== " + CoreResources.settings + " ==");
                client.Send("log");
                client.Expect("== Log ==");
                client.Expect(".log (");
                Back(client, CoreResources.settings);
                // The about command is expected to show the screen captioned Bookmarks, the same
                // caption the bookmarks command shows next.
                client.Send("about");
                client.Expect("== Bookmarks ==");
                Back(client, CoreResources.settings);
                client.Send("bookmarks");
                client.Expect("== Bookmarks ==");
                Back(client, CoreResources.settings);
                client.Send("login");
                client.Expect("== Login ==");
                client.Quit();
            }
            // The log is read after the client has quit, so the button's failure message must have
            // been written during the run.
            Assert.Contains("Unable to execute button: No detail controller", Log());
        }

        [Fact]
        public void DocumentsPreviewFromBlobUrlAndServerOpenMailDeleteAndLazyText()
        {
            using (var client = Start())
            {
                Open(client, "Documents");
                // 42000 bytes divided by 1024 gives 41.015…, printed as "41.02 KB"; the price list
                // is small enough to be shown in plain bytes.
                client.Expect("1 Contact handbook | 41.02 KB");
                client.Expect("4 Price list | 35 bytes");

                // From the server, in pieces of 16 KiB.
                client.Send("1");
                // At 16384 bytes a piece, the 42000-byte handbook takes three pieces: 16384, 16384
                // and 9232 bytes.
                client.Expect("handbook.txt (42000 bytes)");
                client.Expect("| Line 0001 of the contact handbook.");
                client.Send("opendocument");
                client.Expect("| (1190 more lines)");
                client.Send("senddocumentmail");
                client.Expect("[device] mail to -; cc -; bcc -; subject ; attachments handbook.txt");
                Back(client, "Documents");
                // Back on the list, the "(cached)" suffix shows that the downloaded handbook was
                // kept on the device.
                client.Expect("1 Contact handbook | 41.02 KB (cached)");

                // From a URL, and from the row's blob.
                client.Send("4");
                client.Expect("| Price list: 1 widget costs 10 EUR.");
                Back(client, "Documents");
                client.Send("2");
                client.Expect("| Meeting notes kept in the row.");
                Back(client, "Documents");

                // A URL the server does not serve: nothing is loaded, so nothing opens.
                client.Send("3");
                client.Expect("[" + CoreResources.Error + "]");
                // The empty line moves past the error message, and the preview then reports that
                // no content was loaded.
                client.Send("");
                client.Expect("(not loaded)");
                client.Send("opendocument");
                client.Expect(CoreResources.DocumentNotLoadedError);
                Back(client, "Documents");

                client.Send("deletedocument 1");
                // The expected line ends with the newline, so the "(cached)" suffix must be gone,
                // and the file itself must be gone from the documents folder.
                client.Expect("1 Contact handbook | 41.02 KB" + Environment.NewLine);
                Assert.False(File.Exists(Path.Combine(data, "db", "Documents", "handbook.txt")));
                Back(client, "Main");

                // Lazy text: the key names a server file, downloaded when the field is opened.
                Open(client, "Document records");
                client.Expect("2 Meeting notes |");
                client.Send("2");
                client.Expect("3 Text: readme.txt");
                client.Send("3");
                client.Expect("| Demo server documents.");
                Back(client, "Document records");
                client.Send("1");
                client.Expect("3 Text: missing.txt");
                client.Send("3");
                client.Expect("[" + CoreResources.Error + "]");
                client.Quit();
            }
            // The error the user saw is only a generic marker; the log must name the file the
            // server lacks.
            Assert.Contains("The server has no file 'missing.txt'.", Log());
        }

        [Fact]
        public void FileshareSignsInBrowsesFoldersAndPreviewsAFile()
        {
            // Path.Combine with one part returns it unchanged, so the account folder sits beside
            // the data folder with the "-dropbox" suffix. One file goes at its top and one in a
            // subfolder, which gives the listing and the subfolder screen a known content each.
            var account = Path.Combine(data + "-dropbox");
            Directory.CreateDirectory(Path.Combine(account, "Shared"));
            File.WriteAllText(Path.Combine(account, "welcome.txt"), "Welcome to the shared folder.\n");
            File.WriteAllText(Path.Combine(account, "Shared", "plan.txt"), "Team plan.\n");
            try
            {
                using (var client = Start())
                {
                    Open(client, "Fileshare");
                    // The sign-in link carries the app's client id and the redirect address that
                    // the redirect commands below must start with.
                    client.Expect("Sign in at: https://www.dropbox.com/oauth2/authorize?response_type=token&client_id=stand-in-app&redirect_uri=http%3A%2F%2Flocalhost%2F");

                    // A redirect without a token keeps the sign-in open.
                    client.Send("redirect http://localhost/#error=access_denied");
                    client.Expect("[" + CoreResources.Error + "]");
                    // Only a redirect whose fragment carries an access token finishes the sign-in
                    // and lists the account's top folder.
                    client.Send("redirect http://localhost/#access_token=stand-in-token&token_type=bearer");
                    client.Expect("== Fileshare ==");
                    client.Expect("1 /Shared/");
                    client.Expect("2 /welcome.txt");

                    client.Send("2");
                    client.Expect("| Welcome to the shared folder.");
                    Back(client, "Fileshare");
                    client.Send("1");
                    client.Expect("== /Shared ==");
                    client.Expect("1 /Shared/plan.txt");
                    client.Quit();
                }
                // After the client quits, the token from the redirect must be stored in keys.json
                // in the data folder.
                Assert.Contains("\"stand-in-token\"", File.ReadAllText(Path.Combine(data, "keys.json")));
            }
            finally
            {
                // Failure to remove the account folder is ignored, so the cleanup cannot hide the
                // test's own result.
                try { Directory.Delete(account, true); } catch (IOException) { }
            }
        }

        /// <summary>
        /// The photo goes into its own field of the record, and the update sync sends the record
        /// as an edit; this test has a server of its own, since it changes it.
        /// </summary>
        [Fact]
        public void TakePhotoStoresTheImageInItsFieldAndTheUpdateSyncSendsIt()
        {
            var image = data + "-photo.jpeg";
            // Eight arbitrary bytes written beside the data folder; the test compares them byte
            // for byte with the copy the device keeps and with the server's column.
            File.WriteAllBytes(image, new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 4 });
            try
            {
                using (var own = new StandInServer())
                {
                    using (var client = Start(own.Url))
                    {
                        Open(client, "Document records");
                        client.Expect("2 Meeting notes |");
                        client.Send("2");
                        client.Expect("5 Take photo");

                        // No file: no photo.
                        client.Send("5");
                        client.Expect("image file of the photo:");
                        // An empty path stands for a cancelled camera; the device reports that no
                        // photo was taken, and the record is left unchanged.
                        client.Send("");
                        client.Expect("[device] no photo taken");

                        client.Send("5");
                        client.Expect("image file of the photo:");
                        client.Send(image);
                        Back(client, "Document records");
                        client.Send("2");
                        // The detail must show the photo field pointing into the device's document
                        // store.
                        client.Expect("Photo file: " + Path.Combine(data, "db", "Documents", "Fileshare", "est"));
                        Back(client, "Document records");
                        Back(client, "Main");

                        Open(client, "Synchronization");
                        Sync(client);
                        // The sync line for the documents table must read Completed, which shows
                        // the edited record was sent without error.
                        client.Expect("misc_documents: Completed");
                        Back(client, "Main");
                        Open(client, "Documents");
                        client.Expect("2 Meeting notes |");
                        client.Send("2");
                        client.Expect("| Meeting notes kept in the row.");
                        client.Quit();
                    }
                    // Read after the client is disposed but while the own server still runs: the
                    // server row must hold exactly the bytes of the image file.
                    Assert.Equal(File.ReadAllBytes(image), own.Rows("SELECT bphoto FROM misc_documents WHERE iddocumentid = 'D-0001'").Single()["bphoto"]);
                }
                // The device copy is looked up only after the client has exited; Single also fails
                // if the photo was stored more than once.
                var stored = Directory.GetFiles(Path.Combine(data, "db", "Documents", "Fileshare", "est"), "*.jpeg").Single();
                Assert.Equal(File.ReadAllBytes(image), File.ReadAllBytes(stored));
            }
            finally
            {
                File.Delete(image);
            }
        }

        [Fact]
        public void SettingsDeleteTheDocuments()
        {
            using (var client = Start())
            {
                Open(client, "Documents");
                client.Expect("2 Meeting notes |");
                client.Send("2");
                // Opening the document downloads it, which is why the list line afterwards carries
                // "(cached)".
                client.Expect("| Meeting notes kept in the row.");
                Back(client, "Documents");
                client.Expect("2 Meeting notes | 31 bytes (cached)");
                Back(client, "Main");

                client.Send("showsettings");
                client.Expect("== " + CoreResources.settings + " ==");
                client.Send("deletedocs");
                client.Expect(CoreResources.deleteDocsCompleted);
                Back(client, "Main");
                Open(client, "Documents");
                // The newline right after the size proves the "(cached)" suffix is gone.
                client.Expect("2 Meeting notes | 31 bytes" + Environment.NewLine);
                client.Quit();
            }
            // Every file under the documents folder, in all subfolders, must be gone, not just the
            // document opened above.
            Assert.Empty(Directory.GetFiles(Path.Combine(data, "db", "Documents"), "*", SearchOption.AllDirectories));
        }

        [Fact]
        public void BugReportAndFeedbackSendTheLogFilesToTheReportServer()
        {
            // Reports arrive in the shared server's data folder, where other tests may also have
            // left report folders.
            var reports = Path.Combine(server.Host.DataFolder, "reports");
            Func<string[]> folders = () => Directory.Exists(reports) ? Directory.GetDirectories(reports) : new string[0];
            // Folders that already exist are excluded throughout, so only reports sent by this
            // test are counted.
            var before = folders();
            using (var client = Start())
            {
                client.Send("showsettings");
                client.Send("log");
                client.Expect("== Log ==");
                // Appending the data path makes the message unique to this test, which is how its
                // report folders are told apart from others.
                client.Send("sendbugreport The list froze " + data);
                client.Send("sendfeedback Nice app " + data);
                // Sending is asynchronous, so the test polls until two new folders contain its
                // data path, with a limit of 30. The client is kept running until then.
                WaitFor(() => folders().Except(before).Count(item => File.ReadAllText(Path.Combine(item, "message.txt")).Contains(data)) >= 2, 30, "the bug report and the feedback did not arrive");
                client.Quit();
            }
            var mine = Directory.GetDirectories(reports).Except(before).Where(item => File.ReadAllText(Path.Combine(item, "message.txt")).Contains(data)).ToList();
            // Single requires exactly one new folder with each prefix, so a report sent twice
            // would fail here.
            var bug = mine.Single(item => Path.GetFileName(item).StartsWith("bugreport-", StringComparison.Ordinal));
            var feedback = mine.Single(item => Path.GetFileName(item).StartsWith("feedback-", StringComparison.Ordinal));
            Assert.Contains("The list froze", File.ReadAllText(Path.Combine(bug, "message.txt")));
            Assert.Contains("Nice app", File.ReadAllText(Path.Combine(feedback, "message.txt")));
            // Each report must carry at least one .log file containing a line written during the
            // client's sync, which shows that real log files were attached.
            foreach (var folder in new[] { bug, feedback })
                Assert.Contains(Directory.GetFiles(folder), item => item.EndsWith(".log", StringComparison.Ordinal) && File.ReadAllText(item).Contains("Downloading messages..."));
        }

        [Fact]
        public void JavaScriptAndSqlStatementsRunWithViewAndRow()
        {
            using (var client = Start())
            {
                // onitemselected: executeQuery, alert and showDetailView.
                Open(client, "Scripted contacts");
                client.Expect("2 Brandt | Bernd");
                client.Send("2");
                // One row selection runs a query, shows an alert built from its result and opens
                // the detail, which must show the same city.
                client.Expect("[" + CoreResources.Info + "] Script: Brandt from Hamburg");
                client.Expect("City: Hamburg");
                Back(client, "Scripted contacts");
                Back(client, "Main");

                // Statement buttons: JavaScript (row, findField, executeQuery, alert, reload) and SQL.
                Open(client, "Document records");
                client.Expect("2 Meeting notes |");
                client.Send("2");
                client.Expect("7 Check (script)");
                client.Send("7");
                // The button's script finds the field that holds the file name and counts the text
                // documents with a query; the alert must show both values.
                client.Expect("[" + CoreResources.Info + "] Checked notes.txt (field stitle), text documents: 4");
                // Entry 6 is the SQL statement button; the title it shows afterwards carries the
                // "(read)" suffix.
                client.Send("6");
                client.Expect("1 Title: Meeting notes (read)");

                // A script error is shown.
                client.Send("8");
                client.Expect("[" + CoreResources.Error + "]");
                client.Quit();
            }
            // The script error is only a generic marker on screen; the log must carry the script
            // engine's message for the missing function.
            Assert.Contains("Object has no method 'noSuchFunction'", Log());
        }
    }
}
