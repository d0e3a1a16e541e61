/*
 * Drives the client through the deal records of the shared StandInServer and checks both the
 * screens and the device database. The helpers wait on screens in order: caption, then a line of
 * content, then the commands line. The text they return is what Choose and Entry search to find
 * numbered entries, so each helper call must match the screen that is actually being shown. Saves
 * are checked in the deal table and in its shadow changes table. Sync tests start a server of
 * their own and check that the saved changes arrive in the server's rows.
 */
using System;
using System.Linq;
using MobileClient.Core.Resources;
using Xunit;

namespace MobileClient.Tests
{
    /// <summary>
    /// End-to-end: records (detail, edit, create, delete, rights, field actions) from the
    /// start against the stand-in server, on the deals of seed.d/40-records.sql.
    /// </summary>
    public class RecordsTests : EndToEndTest, IClassFixture<StandInServer>
    {
        public RecordsTests(StandInServer server)
            : base(server)
        {
        }

        #region Helpers

        /// <summary>
        /// Waits for the screen with the caption and the text, and returns it up to its commands.
        /// </summary>
        private static string Screen(ClientProcess client, string caption, string text)
        {
            // The order of waits matters: the caption, then the text, then the commands line. A
            // text that only appears on a later screen would make the waits match the wrong
            // screen.
            client.Expect("== " + caption + " ==");
            // The three returned pieces are joined, so the result runs from after the caption
            // through the end of the commands line. Callers search it for entries and for the
            // commands after the last "commands:".
            return client.Expect(text) + client.Expect("commands:") + client.Expect("\n");
        }

        /// <summary>
        /// Main menu → Deals → the deal with the subject; returns the detail screen.
        /// </summary>
        private static string OpenDeal(ClientProcess client, string mainView, string subject, string list = "Deals", string caption = null)
        {
            // Both names are chosen by searching the previous screen's text. This only works while
            // the main view text, and then the list text, are the current screens.
            Choose(client, mainView, list);
            var deals = Screen(client, list, subject);
            Choose(client, deals, subject);
            // The archive list opens a detail whose caption is the bare subject, so callers pass
            // the caption explicitly. Otherwise it defaults to "Deal: " plus the subject.
            return Screen(client, caption ?? "Deal: " + subject, "Subject: " + subject);
        }

        /// <summary>
        /// In an edit screen: opens the field's editor, types the value and goes back.
        /// </summary>
        private static string SetField(ClientProcess client, string editScreen, string caption, string value)
        {
            // The trailing colon picks the field's row rather than another entry with the same
            // word, such as a deal subject.
            Choose(client, editScreen, caption + ":");
            client.Expect("== " + string.Format(CoreResources.EditX, caption) + " ==");
            // Entry 1 of the field editor is the value itself; the prompt then waits for one line,
            // and the editor shows the value after the colon.
            client.Send("1");
            client.Expect(caption + ":");
            client.Send(value);
            client.Expect(caption + ": ");
            client.Send("back");
            // Going back returns to the edit screen. The text from there through its commands line
            // is returned, so the next SetField or Choose searches the current entries.
            var seen = client.Expect("(edit mode)");
            return seen + client.Expect("commands:");
        }

        /// <summary>
        /// From the main view: opens the deal log and waits for the screen with the text.
        /// </summary>
        private static string DealLog(ClientProcess client, string text)
        {
            // It must be called while the main screen is about to be shown, for example after
            // enough backs, because it waits for the main caption first.
            var main = Screen(client, "Main", "Deal log");
            Choose(client, main, "Deal log");
            return Screen(client, "Deal log", text);
        }

        #endregion

        [Fact]
        public void DetailFormAndTilesShowTheRecordWithHeaderGroupsAndItsCaption()
        {
            string main;
            using (var client = StartAtMain(server.Url, out main))
            {
                var detail = OpenDeal(client, main, "Laptops");
                // The header shows the subject, and the groups list their fields in display order.
                // Contact and due date come from the deal's own row and its related contact.
                Assert.Contains("header: Laptops", detail);
                Assert.Contains("group 2: Quantity, Price, Total, Due, Priority", detail);
                Assert.Contains("group 3: Contact, Phone, E-mail, Website", detail);
                Assert.Contains("Contact: Brandt", detail);
                Assert.Contains("Due: 2026-02-20", detail);

                Choose(client, detail, "As form:");
                // The form view lists subject, total and due date on one line; the total is 5 ×
                // 900 = 4500 for the seeded quantity and price.
                client.Expect("form: Subject = Laptops | Total = 4500 | Due = 2026-02-20");
                client.Send("back");
                Screen(client, "Deal: Laptops", "Stages");

                Choose(client, detail, "As tiles:");
                // Tiles are addressed as [column,row] or [row,column]. The stage and total must
                // appear at the cells given here, with the layout's background and corners.
                var tiles = Screen(client, "Laptops", "[2,1] Stage: Open");
                Assert.Contains("tiles: background #FFEEDD, rounded corners yes", tiles);
                Assert.Contains("[1,2] Total: 4500", tiles);
                client.Quit();
            }
        }

        [Fact]
        public void EditWithEveryEditorSavesTheTableAndItsShadowTable()
        {
            string main;
            using (var client = StartAtMain(server.Url, out main))
            {
                OpenDeal(client, main, "Laptops");
                client.Send("edit");
                var edit = Screen(client, "Deal: Laptops", "(edit mode)");

                // After these edits the total becomes 7 × 900 = 6300, with the price left at its
                // seeded 900.
                edit = SetField(client, edit, "Quantity", "7");
                edit = SetField(client, edit, "Due", "2026-03-01");
                edit = SetField(client, edit, "Priority", "yes");
                edit = SetField(client, edit, "Subject", "Laptops XL");
                // Changing the subject renames the screen's caption at once, before any save.
                Assert.Contains("== Deal: Laptops XL ==", edit);

                Choose(client, edit, "Stage:");
                var stages = Screen(client, string.Format(CoreResources.EditX, "Stage"), "4 Lost");
                // The asterisk marks the stage currently chosen, so the list must show Open
                // selected before Won is picked.
                Assert.Contains("* Open", stages);
                Choose(client, stages, "Won");
                edit = Screen(client, "Deal: Laptops XL", "Stage: Won");

                Choose(client, edit, "Contact:");
                // The contact chooser is awaited through a later entry so the whole list is
                // printed before one contact is chosen.
                var contacts = Screen(client, "Choose a contact", "Engel");
                Choose(client, contacts, "Conrad");
                edit = Screen(client, "Deal: Laptops XL", "Contact: Conrad");

                client.Send("savechanges");
                var saved = Screen(client, "Deal: Laptops XL", "Contact: Conrad");
                Assert.Contains("Total: 6300", saved);
                Assert.Contains("Due: 2026-03-01", saved);
                Assert.Contains("Priority: " + CoreResources.yes, saved);
                client.Quit();
            }

            // Read after the client quits: each edited column must be saved, with the stored stage
            // code and the key of the chosen contact.
            var row = Rows(AppDatabase, "SELECT * FROM deal_sync WHERE iddealid = 2").Single();
            Assert.Equal("Laptops XL", row["ssubject"]);
            Assert.Equal("won", row["sstage"]);
            Assert.Equal(7L, row["rquantity"]);
            Assert.Equal(6300.0, Convert.ToDouble(row["rtotal"]));
            Assert.Equal("C-0003", row["idcontactid"]);
            // Single requires exactly one shadow row for the edits above, and it keeps the values
            // from before the save, such as the old subject.
            var shadow = Rows(AppDatabase, "SELECT * FROM deal_sync_shadowchanges").Single();
            Assert.Equal(2L, shadow["iddealid"]);
            Assert.Equal("Laptops", shadow["ssubject"]);
        }

        [Fact]
        public void DiscardRestoresTheValuesAndLeavingWithChangesAsks()
        {
            string main;
            using (var client = StartAtMain(server.Url, out main))
            {
                OpenDeal(client, main, "Laptops");
                client.Send("edit");
                var edit = Screen(client, "Deal: Laptops", "(edit mode)");
                edit = SetField(client, edit, "Quantity", "9");

                client.Send("back");
                // Going back with unsaved edits asks first. The three answers are save, discard
                // and cancel, in that order.
                client.Expect(CoreResources.ChangesSaveOrDiscard);
                client.Expect("answer: 1 " + CoreResources.Save + ", 2 " + CoreResources.Discard + ", 3 " + CoreResources.cancel);
                client.Send("3");
                // After cancel, the empty line moves past the prompt, and the edit screen must
                // still show the unsaved quantity 9.
                client.Send("");
                Screen(client, "Deal: Laptops", "Quantity: 9");

                client.Send("discardchanges");
                client.Expect(CoreResources.DiscardChangesConfirmation);
                client.Send("1");
                client.Expect("header: Laptops");
                // Discarding restores the seeded quantity 5 and leaves edit mode, since the detail
                // header is shown again.
                client.Expect("Quantity: 5");

                client.Send("edit");
                edit = Screen(client, "Deal: Laptops", "(edit mode)");
                SetField(client, edit, "Price", "1000");
                client.Send("back");
                client.Expect(CoreResources.ChangesSaveOrDiscard);
                // Answer 2 discards at the leave prompt, so the price falls back to 900.
                client.Send("2");
                client.Expect("header: Laptops");
                client.Expect("Price: 900");
                client.Quit();
            }
            // None of the three attempts saved anything, so no shadow change may exist.
            Assert.Empty(Rows(AppDatabase, "SELECT * FROM deal_sync_shadowchanges"));
        }

        [Fact]
        public void ValidateStatementAndAnEmptyRequiredFieldStopTheSave()
        {
            string main;
            using (var client = StartAtMain(server.Url, out main))
            {
                OpenDeal(client, main, "Laptops");
                client.Send("edit");
                var edit = Screen(client, "Deal: Laptops", "(edit mode)");

                edit = SetField(client, edit, "Subject", "");
                client.Send("savechanges");
                // The empty subject is rejected before the validate statement runs, with the
                // message for the required field.
                client.Expect("The subject is required.");

                edit = SetField(client, edit, "Subject", "Tablets");
                edit = SetField(client, edit, "Price", "-5");
                client.Send("savechanges");
                // The subject is now valid, but the negative price is refused by the deal's
                // validate statement. The empty shadow table shows that the failed saves wrote
                // nothing.
                client.Expect("The price must not be negative.");
                Assert.Empty(Rows(AppDatabase, "SELECT * FROM deal_sync_shadowchanges"));

                SetField(client, edit, "Price", "400");
                client.Send("savechanges");
                // With price 400 and the seeded quantity 5 the total becomes 2000, and the save
                // leaves edit mode.
                var saved = Screen(client, "Deal: Tablets", "Total: 2000");
                Assert.DoesNotContain("(edit mode)", saved);
                client.Quit();
            }
            Assert.Equal("Tablets", Rows(AppDatabase, "SELECT ssubject FROM deal_sync WHERE iddealid = 2").Single()["ssubject"]);
        }

        [Fact]
        public void CreateButtonMakesARecordWithItsDefaultsAndATemporaryKey()
        {
            string main;
            using (var client = StartAtMain(server.Url, out main))
            {
                var detail = OpenDeal(client, main, "Laptops");
                Choose(client, detail, "New deal:");
                // The new record opens in edit mode with the defaults of the create button: stage
                // New and quantity 1.
                var edit = Screen(client, "Deal: (new)", "(edit mode)");
                Assert.Contains("Stage: New", edit);
                Assert.Contains("Quantity: 1", edit);

                edit = SetField(client, edit, "Subject", "Desks");
                SetField(client, edit, "Price", "80");
                client.Send("savechanges");
                // Saving returns to the detail the button was pressed on, not to the new deal.
                Screen(client, "Deal: Laptops", "Subject: Laptops");

                // The list under the detail reloads when it is shown again.
                client.Send("back");
                // The deal list must show the new deal, so it reloads when shown again.
                Screen(client, "Deals", "Desks | New");
                client.Quit();
            }
            var row = Rows(AppDatabase, "SELECT * FROM deal_sync WHERE ssubject = 'Desks'").Single();
            // Until an update sync, a deal created on the device keeps a negative key, and its
            // shadow row is typed INSERT. The total is 1 × 80 = 80.
            Assert.True((long)row["iddealid"] < 0, "the new deal has a temporary negative key");
            Assert.Equal(80.0, Convert.ToDouble(row["rtotal"]));
            Assert.Equal("INSERT", Rows(AppDatabase, "SELECT __changetype FROM deal_sync_shadowchanges").Single()["__changetype"]);
        }

        [Fact]
        public void DeleteAsksRunsItsStatementsAndTheRecordIsGoneFromTheList()
        {
            string main;
            using (var client = StartAtMain(server.Url, out main))
            {
                OpenDeal(client, main, "Office chairs");
                client.Send("delete");
                client.Expect(CoreResources.DeleteRecordConfirmation);
                // Answer 2 declines the deletion, and the empty line moves past the prompt; the
                // detail must still show the deal.
                client.Send("2");
                client.Send("");
                Screen(client, "Deal: Office chairs", "Subject: Office chairs");

                client.Send("delete");
                client.Expect(CoreResources.DeleteRecordConfirmation);
                client.Send("1");
                // After deleting, the client goes back to the deal list, which no longer offers
                // the deleted deal.
                Screen(client, "Deals", "Printer service");

                client.Send("back");
                // The deal log must show the line from the before-delete statement, with the
                // subject, and the one from the after-delete statement.
                var log = DealLog(client, "afterdelete 0");
                Assert.Contains("beforedelete Office chairs", log);
                client.Send("back");
                main = Screen(client, "Main", "Deal log");
                Choose(client, main, "Deals");
                var deals = Screen(client, "Deals", "Printer service");
                Assert.DoesNotContain("Office chairs", deals);
                client.Quit();
            }
            // Deal 1 is the deleted one, and its row must be gone from the device table.
            Assert.Empty(Rows(AppDatabase, "SELECT * FROM deal_sync WHERE iddealid = 1"));
        }

        [Fact]
        public void WithoutPrivilegesOrWithDynamicRightsAgainstThemTheCommandsAreRefused()
        {
            string main;
            using (var client = StartAtMain(server.Url, out main))
            {
                // The archive grants no edit privilege, so its detail offers only back. An edit
                // command is then treated as unknown input.
                var detail = OpenDeal(client, main, "Laptops", "Deal archive", "Laptops");
                Assert.Contains("commands: back", detail);
                client.Send("edit");
                client.Expect("(unknown input: edit)");
                client.Send("back");
                var archive = Screen(client, "Deal archive", "Printer service");
                // Only the commands line is searched, so a deal name containing "addrow" could not
                // mislead the check.
                Assert.DoesNotContain("addrow", archive.Substring(archive.LastIndexOf("commands:", StringComparison.Ordinal)));
                client.Send("back");

                // Printer service is won: its dynamic rights forbid updates (and so deletes).
                main = Screen(client, "Main", "Deal log");
                detail = OpenDeal(client, main, "Printer service");
                var commands = detail.Substring(detail.LastIndexOf("commands:", StringComparison.Ordinal));
                Assert.DoesNotContain("edit", commands);
                Assert.DoesNotContain("delete", commands);
                // Adding rows stays allowed, because the dynamic rights of a won deal remove only
                // update and delete.
                Assert.Contains("addrow", commands);
                client.Send("delete");
                client.Expect("(unknown input: delete)");
                client.Quit();
            }
        }

        [Fact]
        public void StatementButtonAndPhoneMailAndLinkFieldsReachTheDeviceWithTheRowsValues()
        {
            string main;
            using (var client = StartAtMain(server.Url, out main))
            {
                var detail = OpenDeal(client, main, "Laptops");
                Choose(client, detail, "Phone:");
                // Each field sends its row's value to the device: a call with the field's caption,
                // a mail, and a link to open.
                client.Expect("[device] call +49 40 5550102 (Phone)");
                Choose(client, detail, "E-mail:");
                // The mail's subject and body are filled from the row: subject prefix plus
                // subject, then quantity 5 and total 4500.
                client.Expect("[device] mail to it@contoso.example; cc -; bcc -; subject Offer: Laptops; attachments -");
                client.Expect("Quantity 5, total 4500");
                Choose(client, detail, "Website:");
                client.Expect("[device] open https://contoso.example");

                Choose(client, detail, "Mark as won:");
                var won = Screen(client, "Deal: Laptops", "Stage: Won");
                // Once the button has set the stage to Won, the same dynamic rights as for the won
                // printer-service deal take edit away.
                Assert.DoesNotContain("edit", won.Substring(won.LastIndexOf("commands:", StringComparison.Ordinal)));

                // The priority switched in the table is saved at once, with its afterupdate statement.
                Choose(client, won, "All deals as a table:");
                var table = Screen(client, "Deal table", "Printer service");
                Assert.Contains("Laptops | " + CoreResources.no, table);
                // Entry looks up the number of the Laptops line in the table text. The switch
                // command toggles that row's yes/no column without edit mode.
                client.Send("switch " + Entry(table, "Laptops"));
                Screen(client, "Deal table", "Laptops | " + CoreResources.yes);
                // Three backs lead from the table past the detail and the list to the main screen,
                // where DealLog starts.
                client.Send("back");
                client.Send("back");
                client.Send("back");
                // The afterupdate statement writes the subject and the new priority value 1 to the
                // deal log.
                DealLog(client, "priority Laptops 1");
                client.Quit();
            }
            // The table switch saved an update for deal 2 at once, so the shadow table holds
            // exactly one UPDATE row for it.
            Assert.Equal("UPDATE", Rows(AppDatabase, "SELECT __changetype FROM deal_sync_shadowchanges WHERE iddealid = 2").Single()["__changetype"]);
            Assert.Equal(1L, Rows(AppDatabase, "SELECT bpriority FROM deal_sync WHERE iddealid = 2").Single()["bpriority"]);
        }

        /// <summary>
        /// A yes/no field switched in a detail outside edit mode is saved at once and reaches the
        /// server with the update sync; an entry that is no yes/no field is not switched.
        /// </summary>
        [Fact]
        public void ASwitchInADetailOutsideEditModeIsSavedAndSentWithTheUpdateSync()
        {
            using (var own = new StandInServer())
            {
                string main;
                using (var client = StartAtMain(own.Url, out main))
                {
                    var detail = OpenDeal(client, main, "Laptops");
                    Assert.Contains("Priority: " + CoreResources.no, detail);
                    // The subject is not a yes/no field, so the switch is refused with a message
                    // and nothing changes.
                    client.Send("switch " + Entry(detail, "Subject:"));
                    client.Expect("(switch needs an entry number)");
                    client.Send("switch " + Entry(detail, "Priority:"));
                    Screen(client, "Deal: Laptops", "Priority: " + CoreResources.yes);
                    client.Send("back");
                    client.Send("back");
                    main = Screen(client, "Main", "Synchronization");
                    OpenSync(client, main);
                    Sync(client);
                    // The sync summary must count exactly one update and nothing else for the deal
                    // table.
                    client.Expect("deal_sync: Completed; Sent: 0 inserts, 1 updates, 0 deletes");
                    client.Quit();
                }

                // Convert is used because the server may return the flag in a numeric type other
                // than Int64.
                Assert.Equal(1L, Convert.ToInt64(own.Rows("SELECT bpriority FROM deal_sync WHERE iddealid = 2").Single()["bpriority"]));
            }
        }

        /// <summary>
        /// The quick look of a table cell shows the row in the view its column names; a view that
        /// does not exist gives a short message.
        /// </summary>
        [Fact]
        public void TableQuickLookShowsTheRowInTheViewOfItsColumn()
        {
            string main;
            using (var client = StartAtMain(server.Url, out main))
            {
                var detail = OpenDeal(client, main, "Laptops");
                Choose(client, detail, "All deals as a table:");
                var table = Screen(client, "Deal table", "Printer service");
                // The number after the entry is the column. Column 2 names the view deal_summary,
                // which does not exist, and gives the message. Column 1 shows the row in its form.
                client.Send("quicklook " + Entry(table, "Laptops") + " 2");
                client.Expect("(no quick look view deal_summary)");
                client.Send("quicklook " + Entry(table, "Laptops") + " 1");
                client.Expect("form: Subject = Laptops | Total = 4500");
                client.Quit();
            }
        }

        [Fact]
        public void MultiStepViewShowsTheStagesAndSelectsOne()
        {
            string main;
            using (var client = StartAtMain(server.Url, out main))
            {
                var detail = OpenDeal(client, main, "Laptops");
                Choose(client, detail, "Stages:");
                var steps = Screen(client, "Deal stages", "4 Close");
                // The steps screen reports the number of steps and the selection colour. Sending 3
                // marks the third step, Propose, as selected.
                Assert.Contains("4 steps, selection colour #00AA00", steps);
                client.Send("3");
                client.Expect("* Propose");
                client.Quit();
            }
        }

        [Fact]
        public void ProceduresViewShowsItsDivisionsAndSavesTheCounts()
        {
            string main;
            using (var client = StartAtMain(server.Url, out main))
            {
                var detail = OpenDeal(client, main, "Laptops");
                Choose(client, detail, "Procedures:");
                var procedures = Screen(client, "Procedures", "Training: 1");
                Assert.Contains("Division: Installation", procedures);
                // Installation is the division shown first, marked with the asterisk, and only its
                // procedures are listed.
                Assert.Contains("* Installation", procedures);

                Choose(client, procedures, "Service");
                procedures = Screen(client, "Procedures", "Inspection: 2");
                // Choosing the Service division replaces the list; procedures of the other
                // division, such as Training, must disappear.
                Assert.DoesNotContain("Training", procedures);
                Choose(client, procedures, "Inspection:");
                client.Expect("Inspection:");
                client.Send("five");
                // A value that is not a number is refused with a prompt. The empty line that
                // follows keeps the previous count of 2.
                client.Expect("(Inspection: a number)");
                client.Send("");
                procedures = Screen(client, "Procedures", "Inspection: 2");
                Choose(client, procedures, "Inspection:");
                client.Expect("Inspection:");
                client.Send("4");
                Screen(client, "Procedures", "Inspection: 4");

                // Saving the counts returns to the deal's detail.
                client.Send("savechanges");
                detail = Screen(client, "Deal: Laptops", "Subject: Laptops");
                client.Send("back");
                client.Send("back");
                DealLog(client, "procedures 8");
                client.Quit();
            }
            // The new count of 4 for Inspection is stored in the first count column of procedure
            // 2.
            Assert.Equal(4L, Rows(AppDatabase, "SELECT rproc1 FROM procedure_sync WHERE idprocedureid = 2").Single()["rproc1"]);
        }

        [Fact]
        public void CreateCustomerSavesTheEnabledPartsOnlyAfterItsValidation()
        {
            string main;
            using (var client = StartAtMain(server.Url, out main))
            {
                var detail = OpenDeal(client, main, "Laptops");
                Choose(client, detail, "New customer:");
                var parts = Screen(client, "New customer", "Price:");
                Assert.Contains("[ ] Customer", parts);
                Assert.Contains("[ ] First deal", parts);

                client.Send("savechanges");
                // With every part unticked, saving is refused because the customer part is
                // required.
                client.Expect("The customer part is needed.");
                // Choosing the unticked line toggles it, so the customer part becomes "[x]" and
                // its fields are validated at the next save.
                Choose(client, parts, "[ ] Customer");
                parts = Screen(client, "New customer", "Price:");
                Assert.Contains("[x] Customer", parts);
                client.Send("savechanges");
                client.Expect("The last name is required.");

                // The four leading spaces select the indented field under the customer part.
                Choose(client, parts, "    Last name:");
                client.Expect("== " + string.Format(CoreResources.EditX, "Last name") + " ==");
                // Here the entry number and the value are sent on one line, so no separate value
                // prompt is awaited.
                client.Send("1 Neumann");
                client.Expect("Last name: Neumann");
                client.Send("back");
                parts = Screen(client, "New customer", "Price:");
                Assert.Contains("Last name: Neumann", parts);

                client.Send("savechanges");
                Screen(client, "Deal: Laptops", "Subject: Laptops");
                client.Quit();
            }
            var contact = Rows(AppDatabase, "SELECT idcontactid FROM contact_sync WHERE slastname = 'Neumann'").Single();
            // Like new deals, the new contact keeps a temporary key until sync; here that is a
            // string starting with a minus sign.
            Assert.StartsWith("-", (string)contact["idcontactid"]);
            // The deal count stays at three, so the first-deal part, left unticked, created no
            // deal.
            Assert.Equal(3, Rows(AppDatabase, "SELECT * FROM deal_sync").Count);
        }

        /// <summary>
        /// The change saved on the device reaches the server with the next update sync (the SYNC
        /// view of seed.d/20-sync.sql); this test has a server of its own, since it changes it.
        /// </summary>
        [Fact]
        public void ASavedChangeAndANewRecordReachTheServerWithTheUpdateSync()
        {
            using (var own = new StandInServer())
            {
                string main;
                using (var client = StartAtMain(own.Url, out main))
                {
                    OpenDeal(client, main, "Laptops");
                    client.Send("edit");
                    var edit = Screen(client, "Deal: Laptops", "(edit mode)");
                    SetField(client, edit, "Quantity", "8");
                    client.Send("savechanges");
                    // Quantity 8 at the seeded price of 900 gives the total of 7200 awaited here.
                    var detail = Screen(client, "Deal: Laptops", "Total: 7200");
                    Choose(client, detail, "New deal:");
                    edit = Screen(client, "Deal: (new)", "(edit mode)");
                    SetField(client, edit, "Subject", "Monitors");
                    client.Send("savechanges");
                    Screen(client, "Deal: Laptops", "Subject: Laptops");
                    client.Send("back");
                    client.Send("back");

                    main = Screen(client, "Main", "Synchronization");
                    OpenSync(client, main);
                    Sync(client);
                    client.Quit();
                }

                var laptops = own.Rows("SELECT * FROM deal_sync WHERE iddealid = 2").Single();
                Assert.Equal(8L, laptops["rquantity"]);
                Assert.Equal(7200.0, Convert.ToDouble(laptops["rtotal"]));
                var monitors = own.Rows("SELECT iddealid FROM deal_sync WHERE ssubject = 'Monitors'").Single();
                // The server assigns the new deal a key above the keys it already has. The device
                // row must then carry the same key in place of its temporary negative one.
                Assert.True((long)monitors["iddealid"] > 3, "the server gave the new deal a real key");
                Assert.Equal(monitors["iddealid"], Rows(AppDatabase, "SELECT iddealid FROM deal_sync WHERE ssubject = 'Monitors'").Single()["iddealid"]);
            }
        }

        /// <summary>
        /// A deal edited and then deleted from a second detail over the first: the hidden detail
        /// does not reload its deleted row, the table and list below show the deletion when they
        /// are shown again, and the deletion reaches the server with the update sync.
        /// </summary>
        [Fact]
        public void AnEditedThenDeletedDealIsDeletedOnTheServerWithTheUpdateSync()
        {
            using (var own = new StandInServer())
            {
                string main;
                using (var client = StartAtMain(own.Url, out main))
                {
                    var detail = OpenDeal(client, main, "Laptops");
                    Choose(client, detail, "All deals as a table:");
                    var table = Screen(client, "Deal table", "Printer service");
                    // The deal is opened a second time from the table, so this detail lies over
                    // the first Laptops detail.
                    Choose(client, table, "Laptops");
                    Screen(client, "Deal: Laptops", "Subject: Laptops");
                    client.Send("edit");
                    var edit = Screen(client, "Deal: Laptops", "(edit mode)");
                    SetField(client, edit, "Quantity", "8");
                    client.Send("savechanges");
                    Screen(client, "Deal: Laptops", "Total: 7200");
                    client.Send("delete");
                    client.Expect(CoreResources.DeleteRecordConfirmation);
                    client.Send("1");
                    // After the deletion the table is shown, and its first row must now be the
                    // office-chairs deal.
                    client.Expect("== Deal table ==");
                    client.Expect("columns:");
                    client.Expect("  1 Office chairs");
                    client.Send("back");
                    client.Send("back");
                    client.Expect("== Deals ==");
                    // Two backs skip the hidden first detail of the deleted deal and reach the
                    // list, which must also show the deletion.
                    client.Expect("  1 Office chairs");
                    client.Send("back");
                    main = Screen(client, "Main", "Synchronization");
                    OpenSync(client, main);
                    Sync(client);
                    client.Quit();
                    // The process's error output must hold no exception, which shows that the
                    // hidden detail of the deleted row was not reloaded.
                    Assert.DoesNotContain("Exception", client.Errors);
                }

                // The server row of deal 2 must be gone, so the deletion was sent even though the
                // deal had an unsynced edit.
                Assert.Empty(own.Rows("SELECT * FROM deal_sync WHERE iddealid = 2"));
            }
        }

        [Fact]
        public void SaveWithADueDateSyncsTheCalendarAndRunsItsCreatedStatement()
        {
            string main;
            using (var client = StartAtMain(server.Url, out main))
            {
                OpenDeal(client, main, "Laptops");
                client.Send("edit");
                var edit = Screen(client, "Deal: Laptops", "(edit mode)");
                SetField(client, edit, "Due", "2026-04-02 15:30");
                client.Send("savechanges");
                // Saving a due date with a time triggers the calendar sync. With no calendar on
                // the device, a message is shown and the save still completes.
                client.Expect("[device] no calendar: event Laptops from ");
                Screen(client, "Deal: Laptops", "Due: 2026-04-02");
                client.Send("back");
                client.Send("back");
                // The statement run after the calendar entry writes "calendar -" to the deal log,
                // showing it ran even with no event created.
                DealLog(client, "calendar -");
                client.Quit();
            }
        }
    }
}
