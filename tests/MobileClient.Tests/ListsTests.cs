/*
 * Starts the mobile client as a separate process against a StandInServer and checks its printed
 * screens for the main view, list views, searches, filters, tables, calendars and the errors some
 * views raise. Each test registers, waits for the Synchronization heading and the first screen,
 * then sends text commands and waits for expected lines with Expect. Most tests share the class
 * fixture server. The tests that change a system parameter or read rows back from the server start
 * their own StandInServer and dispose of it, which keeps those changes off the shared one. Until
 * and SetStartView are the helpers for screens printed more than once and for naming the start
 * view.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MobileClient.Core.Resources;
using Xunit;

namespace MobileClient.Tests
{
    /// <summary>
    /// End-to-end: navigation and the list views (seed.d/30-lists.sql) from the start against the
    /// stand-in server.
    /// </summary>
    public class ListsTests : EndToEndTest, IClassFixture<StandInServer>
    {
        public ListsTests(StandInServer server)
            : base(server, "mc-e2e-lists-")
        {
        }

        /// <summary>
        /// Registers with the server URL as key and waits for the first screen's commands.
        /// </summary>
        private ClientProcess RegisterAndStart(StandInServer on, string firstScreen, params string[] options)
        {
            // Waits for the Synchronization heading first, since every start passes through it
            // before any view appears.
            var client = StartAndRegister(on.Url, options);
            client.Expect("== Synchronization");
            // A null screen name skips waiting for a heading; the start-view error test uses this
            // because no titled screen appears there.
            if (firstScreen != null)
                client.Expect("== " + firstScreen + " ==");
            return client;
        }

        /// <summary>
        /// Waits for the main view and returns its text up to its commands.
        /// </summary>
        private ClientProcess StartAtMain(out string main)
        {
            // "commands: showsupersearch" ends the main view's printout, so the returned text
            // covers the whole screen, ready for assertions and for Open.
            var client = RegisterAndStart(server, "Main");
            main = client.Expect("commands: showsupersearch");
            return client;
        }

        [Fact]
        public void MainViewShowsMenuQuickLinksTilesGlobalMenuAndCommands()
        {
            string main;
            using (var client = StartAtMain(out main))
            {
                // tiles: the task tile's second text comes from its statement
                Assert.Contains("tile: Tasks | 3 open | by category (#3366CC)", main);
                // Single fails the test unless exactly one line starts with "quick links: ", so a
                // missing or repeated quick-link row shows up here.
                var quickLinks = main.Split('\n').Single(item => item.StartsWith("quick links: "));
                Assert.Contains("Tasks", quickLinks);
                Assert.DoesNotContain("Task table", quickLinks);

                // After each detour, the test waits for the main view's command line again before
                // sending the next command, so commands never reach a screen that is still
                // printing.
                Open(client, main, "global menu: Task calendar", "Task calendar");
                client.Send("back");
                client.Expect("commands: showsupersearch");

                client.Send("showsettings");
                client.Expect("== " + CoreResources.settings + " ==");
                client.Send("back");
                client.Expect("commands: showsupersearch");
                client.Send("showapplicationlist");
                client.Expect("== " + CoreResources.appoverview + " ==");
                client.Quit();
            }
        }

        [Fact]
        public void ConfiguredStartViewOpensTheViewTheParametersName()
        {
            // This test changes the start-view parameter, so it uses its own server.
            using (var own = new StandInServer())
            {
                SetStartView(own, "l_tasks");
                using (var client = RegisterAndStart(own, "Tasks", "--startview"))
                {
                    client.Expect("[S] Quarterly review | Sales");
                    client.Quit();
                }
            }
        }

        [Fact]
        public void ListShowsSectionsPagesOpensDetailsAndShortcuts()
        {
            string main;
            using (var client = StartAtMain(out main))
            {
                Open(client, main, "Tasks", "Tasks");
                var list = client.Expect("commands: search");
                Assert.Contains("  1 [O] Answer letters | Office", list);
                Assert.Contains("  6 [T] Order toner | Tech", list);

                // The chosen entry is found in the list text just read; LineEnd anchors the match
                // to the end of the line so it does not hit a longer entry with the same start.
                Choose(client, list, "[S] Quarterly review | Sales", LineEnd);
                client.Expect("== Quarterly review ==");
                client.Expect("Contact: Adler");
                client.Send("back");
                client.Expect("commands: search");

                // long press: the first shortcut view, whose phone field calls the task's contact
                client.Send("rowlongselected " + Entry(list, "[T] Fix the printer | Tech", LineEnd));
                client.Expect("== Fix the printer ==");
                client.Send("1");
                client.Expect("[device] call +49 89 1234503");
                client.Send("back");
                client.Send("back");
                main = client.Expect("commands: showsupersearch");

                // a long virtual list: pages of 20 rows, read page by page
                Open(client, main, "Items", "Items");
                // 250 rows at 20 per page give pages "1-20", "21-40" and so on; numbering restarts
                // at 1 on each page, so row 21 shows as entry 1.
                client.Expect("rows 1-20 of 250");
                client.Expect("20 Item 020 | Gamma");
                client.Send("nextpage");
                client.Expect("rows 21-40 of 250");
                client.Expect("  1 Item 021 | Alpha");
                // Five more pages after rows 21-40 (page 2) reach page 7, which is rows 121-140.
                for (int i = 0; i < 5; i++)
                    client.Send("nextpage");
                client.Expect("rows 121-140 of 250");
                client.Expect("  1 Item 121 | Beta");
                // One page back from 121-140 gives 101-120, whose first row is Item 101.
                client.Send("previouspage");
                client.Expect("  1 Item 101 | Gamma");
                client.Quit();
            }
        }

        [Fact]
        public void SearchNarrowsTheListAndSuperSearchOpensAHit()
        {
            string main;
            using (var client = StartAtMain(out main))
            {
                Open(client, main, "Tasks", "Tasks");
                client.Expect("commands: search");
                client.Send("search room");
                // The list can print more than once before the search term takes effect, so Until
                // waits for the printout with exactly one hit and no entry 2.
                Until(client, "commands: search", item => item.Contains("search: room") && item.Contains("  1 [S] Book a room | Sales") && !item.Contains("  2 "));

                client.Send("search nothing like this");
                client.Expect("(no rows)");
                // A search with no term brings back the full list, up to entry 6.
                client.Send("search");
                client.Expect("  6 [T] Order toner | Tech");
                client.Send("back");
                client.Expect("commands: showsupersearch");

                client.Send("showsupersearch an");
                client.Expect("== " + CoreResources.supersearch + " ==");
                var hits = client.Expect("commands: search");
                // Super search results may be printed several times; waiting continues until a
                // printout contains the Tasks section, and only then are the hits checked and
                // chosen.
                while (!hits.Contains("[Tasks]"))
                    hits = client.Expect("commands: search");
                Assert.Contains("[Contacts] Adler | Anna", hits);
                Choose(client, hits, "[Tasks] Answer letters", LineEnd);
                client.Expect("== Answer letters ==");
                client.Expect("Status: waiting");
                client.Send("back");
                client.Expect("== " + CoreResources.supersearch + " ==");
                client.Send("search zzz");
                client.Expect("(nothing found)");
                client.Quit();
            }
        }

        [Fact]
        public void FieldFilterNarrowsTheListAndAFilterWithoutValuesShowsTheError()
        {
            string main;
            using (var client = StartAtMain(out main))
            {
                Open(client, main, "Tasks", "Tasks");
                client.Expect("commands: search");
                client.Send("filter");
                client.Expect("== " + CoreResources.Filter + " ==");
                client.Expect("1 Status: (all)");
                client.Send("1");
                client.Expect("== Status ==");
                client.Expect("3 ( ) waiting");
                // Choosing entry 2 marks "open" with (x); back then shows the filter's value on
                // the filter screen.
                client.Send("2");
                client.Expect("2 (x) open");
                client.Send("back");
                client.Expect("1 Status: open");

                // the category filter has no getfiltervalues statement
                client.Send("2");
                // The category field has no statement for its filter values, so choosing it prints
                // this error instead of a value list.
                client.Expect("Unable to get filter values for field scategory: No statement defined");
                client.Send("back");
                client.Send("back");
                // Once the Status filter is "open", "Book a room" drops out and the remaining rows
                // are renumbered, so the check waits for that exact printout.
                Until(client, "commands: search", item => item.Contains("filter Status: open") && !item.Contains("Book a room")
                    && item.Contains("  2 [S] Quarterly review | Sales") && item.Contains("  3 [T] Order toner | Tech"));
                client.Quit();
            }
        }

        /// <summary>
        /// The ID column of a table: a linked contact opens; an empty cell opens the selection list,
        /// whose choice the table shows at once and the update sync sends.
        /// </summary>
        [Fact]
        public void TableIDCellOpensTheContactOrChoosesOneThatTheSyncSends()
        {
            // This test syncs an update and then reads ltask_sync on the server, so it uses its
            // own server.
            using (var own = new StandInServer())
            {
                using (var client = RegisterAndStart(own, "Main"))
                {
                    var main = client.Expect("commands: showsupersearch");
                    Open(client, main, "Task table", "Task table");
                    // Joins the text up to the row and the rest up to the command line, so Entry
                    // can find rows anywhere in the table printout.
                    var table = client.Expect("[S] Quarterly review") + client.Expect("commands:");
                    client.Send("idcell " + Entry(table, "[S] Quarterly review"));
                    client.Expect("== Adler ==");
                    client.Send("back");
                    client.Expect("== Task table ==");
                    client.Send("idcell " + Entry(table, "[O] Answer letters"));
                    client.Expect("== Choose the contact ==");
                    client.Expect("5 ( ) Engel | Eva");
                    client.Send("5");
                    // The chosen contact appears in the table row at once, before any sync.
                    client.Expect("[O] Answer letters | Office | waiting | Engel");
                    client.Send("back");
                    main = client.Expect("commands: showsupersearch");
                    Open(client, main, "Synchronization", "Synchronization");
                    Sync(client);
                    // Only the contact choice changed, so the sync sends exactly one update and no
                    // inserts or deletes.
                    client.Expect("ltask_sync: Completed; Sent: 0 inserts, 1 updates, 0 deletes");
                    client.Quit();
                }

                // Reads the row back on the server to confirm the sync stored the chosen contact.
                Assert.Equal("C-0005", own.Rows("SELECT idcontactid FROM ltask_sync WHERE idtaskid = 'T-06'").Single()["idcontactid"]);
            }
        }

        [Fact]
        public void TableGroupedTableCardsHierarchyAndTileList()
        {
            string main;
            using (var client = StartAtMain(out main))
            {
                Open(client, main, "Task table", "Task table");
                client.Expect("columns: 1 Title, 2 Category, 3 Status, 4 Contact");
                client.Expect("4 [S] Quarterly review | Sales | open | Adler (colour #FF0000)");
                client.Send("sort 3");
                client.Expect("sorted by Status, ascending");
                client.Expect("  1 [D] Book a room | Sales | done");
                client.Send("sort Status");
                client.Expect("sorted by Status, descending");
                client.Expect("  1 [W] Answer letters | Office | waiting");
                // Entry 2 in the descending order is Quarterly review, so its detail view opens.
                client.Send("2");
                client.Expect("== Quarterly review ==");
                client.Send("back");
                client.Send("back");
                main = client.Expect("commands: showsupersearch");

                Open(client, main, "Task groups", "Task groups");
                client.Expect("  1 Quarterly review | open");
                client.Expect("  2   Book a room | done");
                client.Send("back");
                main = client.Expect("commands: showsupersearch");

                Open(client, main, "Task cards", "Task cards");
                client.Expect("6 Quarterly review / Sales / open");
                client.Send("back");
                main = client.Expect("commands: showsupersearch");

                Open(client, main, "Task tree", "Task tree");
                client.Expect("3 Quarterly review | open");
                client.Send("3");
                client.Expect("== Sub tasks ==");
                client.Expect("1 Book a room | done");
                client.Expect("2 Prepare slides | open");
                client.Send("back");
                client.Send("back");
                main = client.Expect("commands: showsupersearch");

                Open(client, main, "Task tiles", "Task tiles");
                client.Expect("Title: Fix the printer");
                client.Send("2");
                client.Expect("== Fix the printer ==");
                client.Quit();
            }
        }

        [Fact]
        public void CalendarGroupsByRelativeDatesAndSelectionListPicksTheContact()
        {
            string main;
            using (var client = StartAtMain(out main))
            {
                Open(client, main, "Task calendar", "Task calendar");
                var calendar = client.Expect("commands: rowlongselected");
                Assert.Contains("  1 [" + CoreResources.DateGroupLater + "] ", calendar);
                Assert.Contains("[" + CoreResources.DateGroupNextWeek + "] Quarterly review | Sales", calendar);
                Assert.Contains("[" + CoreResources.today + "] Answer letters | Office", calendar);
                Assert.Contains("  6 [" + CoreResources.DateGroupLastMonth + "] ", calendar);
                client.Send("back");
                main = client.Expect("commands: showsupersearch");

                // the task's contact (an ID field) is picked in its selection list
                Open(client, main, "Tasks", "Tasks");
                var list = client.Expect("commands: search");
                Choose(client, list, "[S] Quarterly review | Sales", LineEnd);
                client.Expect("4 Contact: Adler");
                // In edit mode, entry 4 opens the contact's selection list with the current
                // contact marked; choosing 3 replaces it, and savechanges brings back the
                // read-only command line.
                client.Send("edit");
                client.Expect("(edit mode)");
                client.Expect("4 Contact: Adler");
                client.Send("4");
                client.Expect("== Choose the contact ==");
                client.Expect("1 (x) Adler | Anna");
                client.Send("3");
                client.Expect("4 Contact: Conrad");
                client.Send("savechanges");
                client.Expect("commands: edit");
                client.Quit();
            }
        }

        [Fact]
        public void RemoteQueryListShowsTheServersRowsAndAnUnknownConnectionFails()
        {
            string main;
            using (var client = StartAtMain(out main))
            {
                Open(client, main, "Contacts on the server", "Contacts on the server");
                client.Expect("1 Adler | Berlin");
                client.Expect("5 Engel | Frankfurt");

                // its detail view names a connection that is not configured
                client.Send("2");
                client.Expect("== Archived contact ==");
                client.Expect("connectionid_not_found");
                client.Quit();
            }
        }

        [Fact]
        public void ViewOfAnUnmappedTypeShowsTheFeatureError()
        {
            string main;
            using (var client = StartAtMain(out main))
            {
                Open(client, main, "Items", "Items");
                client.Expect("3 Item 003 | Alpha");
                client.Send("3");
                client.Expect(CoreResources.FeatureNotSupported);
                client.Quit();
            }

            // the same error when the configured start view is of such a type
            using (var own = new StandInServer())
            {
                // Deletes the directory in the base class's data field with all its contents
                // before the new client starts against this server.
                SetStartView(own, "l_pivot");
                Directory.Delete(data, true);
                // No heading is awaited because the start view cannot be shown; the client prints
                // the feature error instead.
                using (var client = RegisterAndStart(own, null, "--startview"))
                {
                    client.Expect(CoreResources.FeatureNotSupported);
                    client.Quit();
                }
            }
        }

        /// <summary>
        /// Waits for a printed screen (up to its end text) that passes the check.
        /// </summary>
        private static string Until(ClientProcess client, string end, Func<string, bool> check)
        {
            // Discards every printout that fails the check and returns the first one that passes;
            // there is no retry limit here.
            while (true)
            {
                var screen = client.Expect(end);
                if (check(screen))
                    return screen;
            }
        }

        /// <summary>
        /// Names the start view in the server's system parameters.
        /// </summary>
        private static void SetStartView(StandInServer on, string viewId)
        {
            // Exactly one parameter row must be updated, so a missing 'startview' parameter fails
            // the test here instead of later.
            Assert.Equal(1, on.Execute("UPDATE system_parameters SET sValue = $view WHERE sName = 'startview'", new Dictionary<string, object> { { "$view", viewId } }));
        }
    }
}
