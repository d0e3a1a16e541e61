// Stands in for the hosting of the CRM application server, the info server and the report server:
// one HTTP endpoint on 127.0.0.1 that takes a message in the request body at any path and answers
// with the reply message. Usable in-process (end-to-end tests) and from Program (console).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace CrmServer
{
	/// <summary>
	/// The stand-in server: builds its database from the seed, then answers HTTP POSTs on
	/// 127.0.0.1:port until stopped.
	/// </summary>
	public class CrmServerHost : IDisposable
	{
		public const int DefaultPort = 8099;

		private readonly string dataFolder;
		private readonly string seedFile;
		private HttpListener listener;
		private Task loop;
		private RequestDispatcher dispatcher;

		/// <summary>
		/// dataFolder holds the server's database, stored reports and feedback; seedFile is the
		/// seed script (default: seed.sql beside the program).
		/// </summary>
		public CrmServerHost(string dataFolder, string seedFile = null)
		{
			if (string.IsNullOrEmpty(dataFolder))
			{
				throw new ArgumentNullException("dataFolder");
			}
			this.dataFolder = Path.GetFullPath(dataFolder);
			this.seedFile = seedFile ?? DefaultSeedFile;
		}

		/// <summary>
		/// seed.sql beside the server's assembly.
		/// </summary>
		public static string DefaultSeedFile
		{
			get { return Path.Combine(Path.GetDirectoryName(typeof(CrmServerHost).Assembly.Location) ?? ".", "seed.sql"); }
		}

		public string DataFolder
		{
			get { return dataFolder; }
		}

		public int Port { get; private set; }

		/// <summary>
		/// The address clients use (any path is answered; "/bin" as the code's addresses have it).
		/// </summary>
		public string Url
		{
			get { return string.Format("http://127.0.0.1:{0}/bin", Port); }
		}

		public bool IsRunning
		{
			get { return listener != null && listener.IsListening; }
		}

		/// <summary>
		/// The server logic behind the endpoint (available after Start).
		/// </summary>
		public CrmBackend Backend { get; private set; }

		/// <summary>
		/// Writes one line per request when set.
		/// </summary>
		public TextWriter Log { get; set; }

		/// <summary>
		/// A TCP port on the loopback address that is free right now.
		/// </summary>
		public static int FindFreePort()
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		/// <summary>
		/// Builds the database from the seed and starts answering on 127.0.0.1:port.
		/// </summary>
		public void Start(int port)
		{
			if (listener != null)
			{
				throw new InvalidOperationException("The server is already running.");
			}

			var database = CrmDatabase.Create(dataFolder, seedFile);
			Backend = new CrmBackend(database, dataFolder);
			dispatcher = new RequestDispatcher(Backend);

			Port = port;
			listener = new HttpListener();
			listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
			listener.Start();
			var current = listener;
			loop = Task.Run(() => AcceptLoop(current));
		}

		/// <summary>
		/// Stops answering and waits for the accept loop to end.
		/// </summary>
		public void Stop()
		{
			var current = listener;
			listener = null;
			if (current == null)
			{
				return;
			}
			try
			{
				current.Stop();
				current.Close();
			}
			catch (ObjectDisposedException)
			{
			}
			try
			{
				loop?.Wait(TimeSpan.FromSeconds(10));
			}
			catch (AggregateException)
			{
			}
			loop = null;
		}

		public void Dispose()
		{
			Stop();
		}

		private async Task AcceptLoop(HttpListener current)
		{
			while (current.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = await current.GetContextAsync().ConfigureAwait(false);
				}
				catch (HttpListenerException)
				{
					break;
				}
				catch (ObjectDisposedException)
				{
					break;
				}
				catch (InvalidOperationException)
				{
					break;
				}
				_ = Task.Run(() => Handle(context));
			}
		}

		private void Handle(HttpListenerContext context)
		{
			try
			{
				if (!string.Equals(context.Request.HttpMethod, "POST", StringComparison.OrdinalIgnoreCase))
				{
					// Reachability probes and browsers get a short text answer.
					Respond(context, 200, "text/plain", System.Text.Encoding.UTF8.GetBytes("CRM server stand-in: POST messages to any path.\n"));
					return;
				}

				byte[] request;
				using (var buffer = new MemoryStream())
				{
					context.Request.InputStream.CopyTo(buffer);
					request = buffer.ToArray();
				}

				string operation;
				byte[] reply = dispatcher.Dispatch(request, out operation);
				Log?.WriteLine("{0:HH:mm:ss.fff} {1} {2} bytes -> {3} bytes", DateTime.Now, operation, request.Length, reply.Length);
				Respond(context, 200, "application/octet-stream", reply);
			}
			catch (Exception e)
			{
				Log?.WriteLine("{0:HH:mm:ss.fff} request failed: {1}", DateTime.Now, e);
				try
				{
					Respond(context, 500, "text/plain", System.Text.Encoding.UTF8.GetBytes(e.Message));
				}
				catch (Exception)
				{
				}
			}
		}

		private static void Respond(HttpListenerContext context, int status, string contentType, byte[] body)
		{
			context.Response.StatusCode = status;
			context.Response.ContentType = contentType;
			context.Response.ContentLength64 = body.Length;
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.OutputStream.Close();
		}
	}
}
