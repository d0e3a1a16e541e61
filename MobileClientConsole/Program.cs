// The start: the platform layer that the phone app used to be, as a console program. It creates the
// core's real classes with this platform's factory (ConsolePlatformFactory), calls
// ApplicationManager.Init and Start, and pumps the main thread while it reads the user's input.
//
//   MobileClientConsole [--data DIR] [--server URL] [--newappstart] [--startview]
//
// --data    folder for the client's files: settings.sqlite, machine-id, keys.json and one folder per
//           registered app (default ./mobileclient-data)
// --server  the stand-in server on this machine (default: environment variable MOBILECLIENT_SERVER,
//           else http://127.0.0.1:8099/bin). The info server, the report server and the demo app
//           use it in place of the addresses written in the code.
// --newappstart  adding an app opens the new-app screen (product key, Dynamics server or demo
//           app; CompatibilitySettings.NewAppStart) instead of the product key screen
// --startview  an app starts with the view that its system_parameters name as start view
//           (CompatibilitySettings.UseConfiguredStartView) instead of its main view
using System;
using System.IO;
using System.Threading;
using MobileClient.Core;
using MobileClient.Core.Services.Mvvm;
using MobileClient.Core.Services.Mvvm.Platform;

namespace MobileClientConsole
{
	public static class Program
	{
		public const string DefaultServer = "http://127.0.0.1:8099/bin";

		public static int Main(string[] args)
		{
			string data = "mobileclient-data";
			string server = null;

			for (int i = 0; i < args.Length; i++)
			{
				string value = i + 1 < args.Length ? args[i + 1] : null;
				switch (args[i])
				{
					case "--data":
						if (value == null)
							return Usage("--data needs a folder");
						data = value;
						i++;
						break;
					case "--server":
						Uri uri;
						if (value == null || !Uri.TryCreate(value, UriKind.Absolute, out uri))
							return Usage("--server needs an absolute URL");
						server = value;
						i++;
						break;
					case "--newappstart":
						CompatibilitySettings.NewAppStart = true;
						break;
					case "--startview":
						CompatibilitySettings.UseConfiguredStartView = true;
						break;
					case "-h":
					case "--help":
						return Usage(null);
					default:
						return Usage("unknown option " + args[i]);
				}
			}

			// Set before anything reads Constants, whose addresses are initialised from it.
			server = server ?? Environment.GetEnvironmentVariable(Constants.LocalServerVariable);
			if (string.IsNullOrEmpty(server))
				server = DefaultServer;
			Environment.SetEnvironmentVariable(Constants.LocalServerVariable, server);

			return Run(data, Console.In, Console.Out, Console.Error);
		}

		/// <summary>
		/// Starts the client on the calling thread, which becomes the main thread, and returns when
		/// the user quits, the input ends or the last screen is left.
		/// </summary>
		public static int Run(string dataFolder, TextReader input, TextWriter output, TextWriter log)
		{
			var mainThread = new MainThread();
			mainThread.Attach();
			mainThread.UnhandledException = ex => log.WriteLine(ex);

			var ui = new ConsoleUI(output, mainThread);
			var actionHandler = new ConsoleActionHandler(ui);

			InstanceFactory.RegisterSingleton<IMessageBoxService, ConsoleMessageBoxService>();
			InstanceFactory.RegisterSingleton<IErrorNotificationService, ConsoleErrorNotificationService>();

			var osManager = new ConsoleOSManager(dataFolder, mainThread, log);
			ui.WriteLine(string.Format("data: {0}; server: {1}", osManager.GetBasePath(), Constants.LocalServerUrl));

			ApplicationManager.Init(new ConsolePlatformFactory(osManager, ui), actionHandler);
			ApplicationManager.Start(actionHandler);

			var reader = new Thread(() =>
			{
				string line;
				while ((line = input.ReadLine()) != null)
				{
					string current = line;
					mainThread.Post(() => ui.HandleInput(current));
				}
				mainThread.Post(ui.Quit);
			});
			reader.IsBackground = true;
			reader.Start();

			mainThread.Run();
			return 0;
		}

		private static int Usage(string error)
		{
			if (error != null)
				Console.Error.WriteLine(error);
			Console.Error.WriteLine("usage: MobileClientConsole [--data DIR] [--server URL] [--newappstart] [--startview]");
			return error == null ? 0 : 2;
		}
	}
}
