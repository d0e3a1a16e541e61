using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using CrmServer;
using MobileClient.Core.Resources;
using Xunit;

namespace MobileClient.Tests
{
    /// <summary>
    /// The stand-in server, in-process on a free loopback port, shared by the tests of a class.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        public CrmServerHost Host { get; private set; }

        public StandInServer()
        {
            Host = new CrmServerHost(Path.Combine(Path.GetTempPath(), "mc-e2e-server-" + Guid.NewGuid().ToString("N")));
            Host.Start(CrmServerHost.FindFreePort());
        }

        public string Url
        {
            get { return Host.Url; }
        }

        /// <summary>
        /// Runs statements that change the server's data.
        /// </summary>
        public int Execute(string sql, IDictionary<string, object> parameters = null)
        {
            return Host.Backend.Database.Execute(sql, parameters);
        }

        /// <summary>
        /// The rows of a query on the server's database, as column name → value.
        /// </summary>
        public List<Dictionary<string, object>> Rows(string sql)
        {
            return Host.Backend.Database.Rows(sql, null);
        }

        public void Dispose()
        {
            Host.Dispose();
            try { Directory.Delete(Host.DataFolder, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// The start (MobileClientConsole) as a child process on its own data folder, driven with typed
    /// input; Expect waits for a text in the output after the previous match.
    /// </summary>
    public sealed class ClientProcess : IDisposable
    {
        private readonly Process process;
        private readonly StringBuilder output = new StringBuilder();
        private readonly StringBuilder errors = new StringBuilder();
        private int position;

        public ClientProcess(string dataFolder, string serverUrl, params string[] options)
        {
            var start = new ProcessStartInfo("dotnet")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
            };
            // The Dropbox stand-in's account folder: one per client, beside its data folder.
            start.Environment["DROPBOX_ACCOUNT_FOLDER"] = dataFolder + "-dropbox";
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "MobileClientConsole.dll"));
            start.ArgumentList.Add("--data");
            start.ArgumentList.Add(dataFolder);
            start.ArgumentList.Add("--server");
            start.ArgumentList.Add(serverUrl);
            foreach (var option in options)
                start.ArgumentList.Add(option);
            process = Process.Start(start);
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (errors) errors.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
        }

        /// <summary>
        /// What the program has written to its error output so far (the log of handled errors).
        /// </summary>
        public string Errors
        {
            get { lock (errors) return errors.ToString(); }
        }

        public void Send(string line)
        {
            process.StandardInput.WriteLine(line);
            process.StandardInput.Flush();
        }

        /// <summary>
        /// Returns the output from the previous match up to and including the text.
        /// </summary>
        public string Expect(string text, int seconds = 60)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (true)
            {
                lock (output)
                {
                    var all = output.ToString();
                    int index = all.IndexOf(text, position, StringComparison.Ordinal);
                    if (index >= 0)
                    {
                        var seen = all.Substring(position, index + text.Length - position);
                        position = index + text.Length;
                        return seen;
                    }
                    if (DateTime.UtcNow > end || process.HasExited)
                        throw new Xunit.Sdk.XunitException(string.Format("\"{0}\" not shown; output after the previous match:\n{1}", text, all.Substring(position)));
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Quits and waits for the program to end.
        /// </summary>
        public void Quit()
        {
            Send("quit");
            Assert.True(process.WaitForExit(30000), "the program did not end");
        }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill(true);
            process.Dispose();
        }
    }

    /// <summary>
    /// End-to-end: registering, starting and the first list from the start against the stand-in server.
    /// </summary>
    public class StartTests : EndToEndTest, IClassFixture<StandInServer>
    {
        public StartTests(StandInServer server)
            : base(server)
        {
        }

        /// <summary>
        /// Registers with the server URL as key and waits for the main view's menu.
        /// </summary>
        private ClientProcess RegisterAndStart()
        {
            var client = StartAndRegister(server.Url);
            client.Expect("== Synchronization");
            client.Expect("100%");
            client.Expect("== Main ==");
            client.Expect("1 Contacts");
            return client;
        }

        [Fact]
        public void RegisterByServerUrlSyncsAndShowsTheMainMenu()
        {
            using (var client = RegisterAndStart())
            {
                client.Expect("showapplicationlist");
                client.Quit();
            }
        }

        [Fact]
        public void RegisterRefusesAnEmptyKeyAndAKeyTheInfoServerRefuses()
        {
            using (var client = new ClientProcess(data, server.Url))
            {
                client.Expect("commands: save");
                client.Send("save");
                client.Expect(CoreResources.RegisterAppPleaseEnterProductKey);

                Register(client, "ABCD-1234", "demo", Password);
                client.Expect(CoreResources.InfoServerProductKeyInvalid);
                client.Send("");
                client.Expect("commands: save");
                client.Quit();
            }
        }

        [Fact]
        public void StartAgainStartsTheRegisteredAppAndShowsTheAppListWhenAsked()
        {
            using (var client = RegisterAndStart())
                client.Quit();

            using (var client = new ClientProcess(data, server.Url))
            {
                var seen = client.Expect("== Main ==");
                Assert.DoesNotContain("== " + CoreResources.newapp, seen);
                client.Expect("1 Contacts");

                client.Send("showapplicationlist");
                client.Expect("== " + CoreResources.appoverview + " ==");
                client.Expect("(" + server.Url + ", demo, last sync ");
                client.Quit();
            }

            // Both starts asked the server for messages; the first processed its welcome message.
            var log = Log();
            Assert.Contains("Processing message: Welcome to the demo server.", log);
            Assert.Equal(2, log.Split("Downloading messages...").Length - 1);
        }

        [Fact]
        public void ContactListOpensADetailAndGoesBack()
        {
            using (var client = RegisterAndStart())
            {
                client.Send("1");
                client.Expect("== Contacts ==");
                client.Expect("1 Adler | Anna");
                client.Expect("5 Engel | Eva");

                client.Send("2");
                client.Expect("Last name: Brandt");
                client.Expect("City: Hamburg");

                client.Send("back");
                client.Expect("== Contacts ==");
                client.Quit();
            }
        }
    }
}
