// Stands in for the CRM application server (library CrmclientServer: loginService, syncService,
// mainService), the info server (infoLibrary/infoService) and the report server
// (infoLibrary/reportService), which cannot be had here: one console program on 127.0.0.1.
//
//   CrmServer [--port N] [--data FOLDER] [--seed FILE] [--quiet]
//
// --port  TCP port (default 8099); the app server URL is then http://127.0.0.1:N/bin
// --data  folder for the server's database and stored reports (default ./crmserver-data)
// --seed  seed script the database is built from at start (default seed.sql beside the program)
using System;
using System.Globalization;
using System.Threading;

namespace CrmServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int port = CrmServerHost.DefaultPort;
			string data = "crmserver-data";
			string seed = null;
			bool quiet = false;

			for (int i = 0; i < args.Length; i++)
			{
				string arg = args[i];
				string value = i + 1 < args.Length ? args[i + 1] : null;
				switch (arg)
				{
					case "--port":
						if (value == null || !int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out port) || port <= 0 || port > 65535)
						{
							return Usage("--port needs a port number");
						}
						i++;
						break;
					case "--data":
						if (value == null)
						{
							return Usage("--data needs a folder");
						}
						data = value;
						i++;
						break;
					case "--seed":
						if (value == null)
						{
							return Usage("--seed needs a file");
						}
						seed = value;
						i++;
						break;
					case "--quiet":
						quiet = true;
						break;
					case "-h":
					case "--help":
						return Usage(null);
					default:
						return Usage("unknown option " + arg);
				}
			}

			using (var host = new CrmServerHost(data, seed))
			{
				if (!quiet)
				{
					host.Log = Console.Out;
				}
				host.Start(port);
				Console.WriteLine("CRM server stand-in listening on {0} (data: {1}); Ctrl+C stops it.", host.Url, host.DataFolder);

				var stopped = new ManualResetEventSlim();
				Console.CancelKeyPress += (sender, e) =>
				{
					e.Cancel = true;
					stopped.Set();
				};
				AppDomain.CurrentDomain.ProcessExit += (sender, e) => stopped.Set();
				stopped.Wait();
				host.Stop();
			}
			return 0;
		}

		private static int Usage(string error)
		{
			if (error != null)
			{
				Console.Error.WriteLine(error);
			}
			Console.Error.WriteLine("usage: CrmServer [--port N] [--data FOLDER] [--seed FILE] [--quiet]");
			return error == null ? 0 : 2;
		}
	}
}
