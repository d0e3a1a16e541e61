using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using MobileClient.Core.Resources;
using Microsoft.Data.Sqlite;
using Xunit;

namespace MobileClient.Tests
{
    /// <summary>
    /// Base of the end-to-end tests: the stand-in server the test runs against, a client data folder
    /// of its own for every test (deleted afterwards), and the helpers the tests share to register,
    /// find menu entries, read the client's databases and wait.
    /// </summary>
    public abstract class EndToEndTest : IDisposable
    {
        protected const string Password = "<demo-password>";

        /// <summary>
        /// Matches the end of the entry's line (the text is the whole entry).
        /// </summary>
        protected const string LineEnd = @"\r?$";

        protected readonly StandInServer server;
        protected readonly string data;

        protected EndToEndTest(StandInServer server, string folderPrefix = "mc-e2e-client-")
        {
            this.server = server;
            data = Path.Combine(Path.GetTempPath(), folderPrefix + Guid.NewGuid().ToString("N"));
        }

        public virtual void Dispose()
        {
            try { Directory.Delete(data, true); } catch (IOException) { }
        }

        #region Client

        /// <summary>
        /// The database of the app registered by server URL.
        /// </summary>
        protected string AppDatabase
        {
            get { return Path.Combine(data, "db", "Database", "db.sqlite"); }
        }

        /// <summary>
        /// The client's own database (apps, sync objects, task requests...).
        /// </summary>
        protected string SettingsDatabase
        {
            get { return Path.Combine(data, "settings.sqlite"); }
        }

        /// <summary>
        /// The text of the app's log files.
        /// </summary>
        protected string Log()
        {
            return string.Concat(Directory.GetFiles(Path.Combine(data, "db", "Logs")).Select(File.ReadAllText));
        }

        /// <summary>
        /// Fills in the shown app screen and saves it.
        /// </summary>
        protected static void Register(ClientProcess client, string key, string user, string password)
        {
            client.Send("1 " + key);
            client.Send("2 " + user);
            client.Send("3 " + password);
            client.Expect("3 " + CoreResources.password + ": " + new string('*', password.Length));
            client.Send("save");
        }

        /// <summary>
        /// First start: waits for the new-app screen and registers with the server URL as key.
        /// </summary>
        protected ClientProcess StartAndRegister(string serverUrl, params string[] options)
        {
            var client = new ClientProcess(data, serverUrl, options);
            client.Expect("commands: save");
            Register(client, serverUrl, "demo", Password);
            return client;
        }

        /// <summary>
        /// Registers with the server URL as key, waits for the main view and returns its text up to
        /// its commands.
        /// </summary>
        protected ClientProcess StartAtMain(string serverUrl, out string mainView)
        {
            var client = StartAndRegister(serverUrl);
            client.Expect("== Main ==");
            mainView = client.Expect("commands:");
            return client;
        }

        /// <summary>
        /// The number of the last entry in a printed screen that starts with the text (after a choice
        /// mark such as "(x) ") and goes on with what the pattern after matches.
        /// </summary>
        protected static string Entry(string screen, string text, string after = "")
        {
            var matches = Regex.Matches(screen, @"^\s*(\d+) (?:\(.\) )?" + Regex.Escape(text) + after, RegexOptions.Multiline);
            Assert.True(matches.Count > 0, "no entry \"" + text + "\" in:\n" + screen);
            return matches[matches.Count - 1].Groups[1].Value;
        }

        /// <summary>
        /// Types the number of the entry (see <see cref="Entry"/>).
        /// </summary>
        protected static void Choose(ClientProcess client, string screen, string text, string after = "")
        {
            client.Send(Entry(screen, text, after));
        }

        /// <summary>
        /// Chooses the entry with this whole text and waits for the screen with the caption.
        /// </summary>
        protected static void Open(ClientProcess client, string screen, string entry, string caption)
        {
            Choose(client, screen, entry, LineEnd);
            client.Expect("== " + caption + " ==");
        }

        /// <summary>
        /// Opens the sync view from the main view's menu and returns it up to its sync command.
        /// </summary>
        protected static string OpenSync(ClientProcess client, string mainView)
        {
            Open(client, mainView, "Synchronization", "Synchronization");
            return client.Expect("commands: sync");
        }

        /// <summary>
        /// Runs the sync and waits until it has finished.
        /// </summary>
        protected static string Sync(ClientProcess client)
        {
            client.Send("sync");
            return client.Expect("100% " + CoreResources.finishsync);
        }

        #endregion

        #region Databases

        /// <summary>
        /// Runs a query on a database of the client and reads every row with the reader's function.
        /// </summary>
        private static List<T> Query<T>(string database, string sql, Func<SqliteDataReader, T> read)
        {
            var rows = new List<T>();
            using (var connection = Connect(database))
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        rows.Add(read(reader));
                }
            }
            return rows;
        }

        private static SqliteConnection Connect(string database)
        {
            var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = database, Pooling = false, DefaultTimeout = 30 }.ToString());
            connection.Open();
            return connection;
        }

        /// <summary>
        /// The rows of a query on a database of the client, as column name → value (null for NULL).
        /// </summary>
        protected static List<Dictionary<string, object>> Rows(string database, string sql)
        {
            return Query(database, sql, reader => Enumerable.Range(0, reader.FieldCount)
                .ToDictionary(reader.GetName, i => reader.IsDBNull(i) ? null : reader.GetValue(i), StringComparer.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The rows of a query on a database of the client, each as its values joined by "|".
        /// </summary>
        protected static List<string> Values(string database, string sql)
        {
            return Query(database, sql, reader => string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i)))));
        }

        /// <summary>
        /// Changes a database of the client as the program would, e.g. the app database: the
        /// triggers that the sync registered record the changes for the next upload.
        /// </summary>
        protected static void Execute(string database, string sql)
        {
            using (var connection = Connect(database))
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        #endregion

        /// <summary>
        /// Waits until the condition holds; fails with the text when it does not within the seconds.
        /// </summary>
        protected static void WaitFor(Func<bool> condition, int seconds, string what)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < end, what);
                Thread.Sleep(200);
            }
        }
    }
}
