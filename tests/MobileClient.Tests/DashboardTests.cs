using System;
using System.Globalization;
using MobileClient.Core.Resources;
using Xunit;

namespace MobileClient.Tests
{
    /// <summary>
    /// End-to-end: dashboards, multi view, tiles, charts, gauge, scheduler, map, web and switcher
    /// from the start against the stand-in server (seed.d/50-dashboard.sql).
    /// </summary>
    public class DashboardTests : EndToEndTest, IClassFixture<StandInServer>
    {
        /// <summary>
        /// An entry's text ends at the end of its line or before a " (" or " |" (the menu numbers
        /// depend on the other seed scripts' entries, so entries are found by their text).
        /// </summary>
        private const string TextEnd = @"(?: \(| \||\r?$)";

        /// <summary>
        /// Text of the main view from the last StartAtMain. Each test that starts at Main refills
        /// it, and Choose searches it for entries.
        /// </summary>
        private string mainView;

        public DashboardTests(StandInServer server)
            : base(server)
        {
        }

        /// <summary>
        /// Starts at Main, picks the tile view and waits for its header. The caller disposes the
        /// process. The tile entries that follow the header are still unread, so callers read them
        /// with Expect("commands:").
        /// </summary>
        private ClientProcess OpenTiles()
        {
            var client = StartAtMain(server.Url, out mainView);
            Choose(client, mainView, "Tiles", TextEnd);
            client.Expect("== Tiles ==");
            return client;
        }

        /// <summary>
        /// Each container line reads: name, [row, column, width x height], then its content. The
        /// gauge container spans two columns of the 2x2 grid.
        /// </summary>
        [Fact]
        public void DashboardListsItsContainersAndNavigatesInsideThem()
        {
            using (var client = StartAtMain(server.Url, out mainView))
            {
                Choose(client, mainView, "Dashboard", TextEnd);
                client.Expect("== Dashboard ==");
                client.Expect("grid 2 rows x 2 columns, rows per page 2 (top row 1), margin 8, spacing 4");
                client.Expect("1 left [row 1, column 1, 1x1]: Contact list: Adler | Anna; Brandt | Bernd");
                client.Expect("2 right [row 1, column 2, 1x1]: (empty)");
                client.Expect("3 gauge [row 2, column 1, 2x1]: Revenue gauge: value 162000 (min 0, max 200000)");

                // The list in "left" shows its rows' details in "right".
                client.Send("1");
                client.Expect("== Contact list ==");
                client.Expect("2 Brandt | Bernd");
                client.Send("2");
                client.Expect("== Dashboard ==");
                client.Expect("2 right [row 1, column 2, 1x1]: Brandt");
                client.Expect("City: Hamburg");

                // Picking another row replaces the detail in container 2.
                client.Send("1");
                client.Expect("4 Dietrich | David");
                client.Send("4");
                client.Expect("2 right [row 1, column 2, 1x1]: Dietrich");
                // Choosing the filled container opens the detail as its own screen, and "back"
                // returns to the dashboard.
                client.Send("2");
                client.Expect("== Dietrich ==");
                client.Expect("City: Cologne");
                client.Send("back");
                client.Expect("== Dashboard ==");

                // Multi view: its views, loaded; the gauge without ranges.
                client.Send("back");
                client.Expect("== Main ==");
                Choose(client, mainView, "Multi view", TextEnd);
                client.Expect("== Multi view ==");
                client.Expect("1 view Revenue (bar): type Bar");
                client.Expect("East -> 27000; North -> 75000; South -> 45000; West -> 15000");
                client.Expect("2 view Deals gauge: value 62 (min 0, max 100)");
                client.Quit();
            }
        }

        [Fact]
        public void TileViewAndTileListShowTheirTiles()
        {
            // Tile lines list the title parts joined by " | ", then colour, size, rows and group.
            // Tile 11 is in group 2.
            using (var client = OpenTiles())
            {
                client.Expect("1 Pie | Revenue per region | 4 regions (colour #3366CC, size Small, rows 2, group 1)");
                client.Expect("11 Revenue | against target (colour #109618, size Default, rows 1, group 2)");
                client.Send("back");
                client.Expect("== Main ==");

                Choose(client, mainView, "Tile list", TextEnd);
                client.Expect("== Tile list ==");
                // The tile list pages its rows two by three. Each tile shows its background colour
                // and its fields.
                client.Expect("page 2 rows x 3 columns");
                client.Expect("background #FFCC00");
                client.Expect("Last name: Adler");
                client.Expect("City: Berlin");
                client.Expect("background #EEEEEE");
                client.Expect("Last name: Brandt");
                client.Expect("Last name: Engel");

                // Number 2 opens the second row's detail screen.
                client.Send("2");
                client.Expect("== Brandt ==");
                client.Expect("City: Hamburg");
                client.Quit();
            }
        }

        [Fact]
        public void ChartsBuildTheirSeriesForEveryTypeAndARowOpensItsDetail()
        {
            // Each entry holds: the tile text to choose, the expected type and axis line, and one
            // expected data point as "number x -> y". Example: in "Donut list" the x axis is
            // nmonth, so "1 1 -> 70000" is point 1 for month 1.
            var charts = new[]
            {
                new[] { "Pie", "type Pie: x sregion (text), y namount (numeric), dimension -", "4 West -> 15000" },
                new[] { "Bar", "type Bar: x sregion (text), y namount (numeric), dimension -", "2 North -> 75000" },
                new[] { "Pie list", "type PieList: x sregion (text), y namount (numeric)", "3 South -> 45000" },
                new[] { "Bar list", "type BarList: x sregion (text), y ndeals (numeric)", "2 North -> 30" },
                new[] { "Donut", "type Donut: x sregion (text), y ndeals (numeric)", "1 East -> 10" },
                new[] { "Donut list", "type DonutList: x nmonth (text), y namount (numeric)", "1 1 -> 70000" },
                new[] { "Radial", "type Radial: x nmonth (text), y ndeals (numeric)", "3 3 -> 15" },
                // An axis type makes the axis text.
                new[] { "Funnel", "type Funnel: x sregion (text), y namount (text)", "1 North -> 75000" },
                // Only a bubble chart has a numeric x axis; the dimension is the bubble's size.
                new[] { "Bubble", "type Bubble: x ndeals (numeric), y namount (numeric), dimension nmonths", "2 30 -> 75000 (size 3)" },
                // An unknown type is a pie.
                new[] { "Unknown type", "type Pie: x sregion (text), y namount (numeric)", "1 East -> 27000" },
            };

            using (var client = OpenTiles())
            {
                // Choose needs the text of the current screen, so the entries after the header are
                // read first.
                var tiles = client.Expect("commands:");
                foreach (var chart in charts)
                {
                    Choose(client, tiles, chart[0], TextEnd);
                    client.Expect(chart[1]);
                    client.Expect(chart[2]);
                    // For the bar chart only, point 2 also opens its row's detail. Going back must
                    // show the chart with the same point again.
                    if (chart[0] == "Bar")
                    {
                        client.Expect("commands:");
                        client.Send("2");
                        client.Expect("== North ==");
                        client.Expect("Revenue: 75000");
                        client.Expect("Deals: 30");
                        client.Send("back");
                        client.Expect("2 North -> 75000");
                    }
                    client.Send("back");
                    // After "back", the tiles screen is shown again. Its header plus entries
                    // become the text in which the next chart is chosen.
                    tiles = client.Expect("== Tiles ==") + client.Expect("commands:");
                }
                client.Quit();
            }
        }

        [Fact]
        public void GaugeShowsValueMinimumMaximumAndItsColouredRanges()
        {
            using (var client = OpenTiles())
            {
                // The gauge tile is chosen by its title parts and opens a screen named after the
                // gauge itself.
                Choose(client, client.Expect("commands:"), "Revenue | against target", TextEnd);
                client.Expect("== Revenue gauge ==");
                client.Expect("value 162000 (min 0, max 200000)");
                client.Expect("range 0-100000: #DC3912");
                client.Expect("range 100000-150000: #FF9900");
                // The range with a negative bound (-10-0) is skipped.
                var rest = client.Expect("range 150000-200000: #109618 <- value") + client.Expect("commands:");
                Assert.DoesNotContain("#000000", rest);
                client.Quit();
            }
        }

        [Fact]
        public void SchedulerShowsTheEventsOfItsSpanAndMovingAnEventSavesItsRow()
        {
            // Expected dates are computed from today in UTC and formatted yyyy-MM-dd with the
            // invariant culture, the same way the event lines print them.
            var today = DateTime.UtcNow.Date;
            var tomorrow = today.AddDays(1);
            Func<DateTime, string> day = date => date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

            using (var client = StartAtMain(server.Url, out mainView))
            {
                Choose(client, mainView, "Scheduler", TextEnd);
                client.Expect("== Scheduler ==");
                // The scheduler opens in day view on today, with its events numbered in time
                // order.
                client.Expect("Day view of " + day(today));
                client.Expect(string.Format("1 {0} 09:00 - {0} 10:00 Team meeting", day(today)));
                // The event without an end is left out.
                var rest = client.Expect(string.Format("2 {0} 14:00 - {0} 15:30 Call with Contoso (done)", day(today))) + client.Expect("commands:");
                Assert.DoesNotContain("Open end", rest);
                // Choosing event 1 opens its own screen, and "back" returns to the day view.
                client.Send("1");
                client.Expect("== Team meeting ==");
                client.Send("back");
                client.Expect("== Scheduler ==");

                // "next" moves the day view forward by one day.
                client.Send("next");
                client.Expect("Day view of " + day(tomorrow));
                client.Expect(string.Format("1 {0} 11:00 - {0} 12:00 Visit Fabrikam", day(tomorrow)));
                // A move without a time is refused with the usage text. A valid move keeps the
                // duration: 11:00-12:00 becomes 16:00-17:00.
                client.Send("move 1 tomorrow");
                client.Expect("move needs an event number and yyyy-MM-dd HH:mm");
                client.Send(string.Format("move 1 {0} 16:00", day(tomorrow)));
                client.Expect(string.Format("1 {0} 16:00 - {0} 17:00 Visit Fabrikam", day(tomorrow)));

                client.Send("previous");
                client.Expect("Day view of " + day(today));
                // In month view "next" moves one month ahead and shows an event on the 15th of
                // that month.
                client.Send("switchtomonthview");
                client.Expect("Month view of " + day(today));
                client.Send("next");
                client.Expect(string.Format("{0}-15 08:00 - {0}-15 18:00 Trade fair", today.AddMonths(1).ToString("yyyy-MM", CultureInfo.InvariantCulture)));

                // The moved row goes to the server with the next sync.
                client.Send("back");
                client.Expect("== Main ==");
                OpenSync(client, mainView);
                Sync(client);
                client.Quit();
            }
            // After the sync, the server row A-03 holds the moved start as text, to the
            // millisecond.
            Assert.Equal(day(tomorrow) + " 16:00:00.000", server.Host.Backend.Database.Scalar("SELECT dtstart FROM dash_appointment_sync WHERE idappointmentid = 'A-03'", null));
        }

        [Fact]
        public void MapTakesCoordinatesFromTheRowOrTheGeocodingAndOpensThemOnTheDevice()
        {
            using (var client = StartAtMain(server.Url, out mainView))
            {
                Choose(client, mainView, "Locations", TextEnd);
                client.Expect("== Locations ==");
                // The list has three locations; the third one's address is unknown to the
                // geocoding.
                client.Expect("3 Lost site");

                // Coordinates of the row.
                client.Send("1");
                client.Expect("2 Address: Unter den Linden 1, Berlin");
                client.Send("2");
                client.Expect("== Map view ==");
                client.Expect("coordinates: 52.517, 13.3889");
                client.Send("opendirections");
                client.Expect("[device] directions to 52.517, 13.3889 (Unter den Linden 1, Berlin)");
                // Two "back" steps lead from the map view and the row detail to the list.
                client.Send("back");
                client.Send("back");
                client.Expect("== Locations ==");

                // Geocoded by the stand-in.
                client.Send("2");
                client.Expect("2 Address: Grosse Elbstrasse 10, Hamburg");
                client.Send("2");
                client.Expect("coordinates: 53.5446, 9.939");
                client.Send("openexternal");
                client.Expect("[device] map at 53.5446, 9.939 (Grosse Elbstrasse 10, Hamburg)");
                client.Send("back");
                client.Send("back");
                client.Expect("== Locations ==");

                // An address the geocoding does not know: nothing to open.
                client.Send("3");
                client.Expect("2 Address: Nowhere Lane 99, Atlantis");
                client.Send("2");
                client.Expect("coordinates: not found");
                client.Expect("commands:");
                client.Send("openexternal");
                client.Send("back");
                // The text read runs from the prompt to the detail header after "back". With no
                // "[device]" line in it, "openexternal" had no effect.
                var seen = client.Expect("== Lost site ==");
                Assert.DoesNotContain("[device]", seen);
                client.Quit();
            }
        }

        /// <summary>
        /// A table's map list holds the rows of its map statement with their header, content and
        /// address; a row opens its address on the map view.
        /// </summary>
        [Fact]
        public void TableMapListShowsTheStatementsRowsAndOpensTheirAddress()
        {
            using (var client = StartAtMain(server.Url, out mainView))
            {
                Choose(client, mainView, "Location table", TextEnd);
                client.Expect("3 Lost site");
                // "map" switches the table to its map list.
                client.Send("map");
                client.Expect("map list:");
                // The list is not in table order: head office is entry 2 and the depot entry 1.
                // The row without coordinates does not appear at all.
                var list = client.Expect("2 Head office | L-01 | Unter den Linden 1, Berlin") + client.Expect("commands:");
                Assert.Contains("1 Harbour depot | L-02 | Grosse Elbstrasse 10, Hamburg", list);
                Assert.DoesNotContain("Lost site", list);
                // Entry 2 opens the map view with that row's coordinates.
                client.Send("2");
                client.Expect("== Map view ==");
                client.Expect("coordinates: 52.517, 13.3889");
                client.Quit();
            }
        }

        [Fact]
        public void WebViewTakesItsUrlFromTheDefinitionOrTheRow()
        {
            using (var client = OpenTiles())
            {
                // Entries are chosen from this text: one web tile has a fixed URL in its
                // definition, the other builds its URL from a row.
                var tiles = client.Expect("commands:");
                Choose(client, tiles, "Help", TextEnd);
                client.Expect("== Help page ==");
                client.Expect("url: https://www.example.com/crm/help");
                client.Send("back");
                client.Expect("== Tiles ==");
                Choose(client, tiles, "Best region", TextEnd);
                client.Expect("== Best region page ==");
                // The row-based URL ends with the region value of the row.
                client.Expect("url: https://www.example.com/crm/regions/North");
                client.Quit();
            }
        }

        [Fact]
        public void SwitcherShowsTheChosenButtonsOrRowsDetailInItsTargetContainer()
        {
            using (var client = StartAtMain(server.Url, out mainView))
            {
                Choose(client, mainView, "Switcher", TextEnd);
                client.Expect("== Switcher ==");
                // Buttons show a value: the count of contacts and the revenue sum.
                client.Expect("1 button Contacts: 5");
                client.Expect("2 button Sales: 162000");
                client.Expect("3 detail [row 1, column 2, 1x1]: (empty)");
                client.Expect("4 swlist [row 1, column 1, 1x1]: Switcher list: Adler; Brandt; Conrad");

                // Pressing a button shows its target in the detail container: first a contact
                // list, then a pie chart with its points.
                client.Send("1");
                client.Expect("3 detail [row 1, column 2, 1x1]: Contacts: Adler | Anna");
                client.Send("2");
                client.Expect("3 detail [row 1, column 2, 1x1]: Revenue (pie): type Pie");
                client.Expect("East -> 27000");

                // Choosing the list container opens the list. Picking row 3 returns to the
                // switcher with that row's detail in container 3.
                client.Send("4");
                client.Expect("== Switcher list ==");
                client.Expect("3 Conrad");
                client.Send("3");
                client.Expect("== Switcher ==");
                client.Expect("3 detail [row 1, column 2, 1x1]: Conrad");
                client.Expect("City: Munich");
                client.Quit();
            }
        }
    }
}
