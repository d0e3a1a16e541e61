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

			var database = CrmDatabase.Create(dataFolder, seedFile, string.Format("http://127.0.0.1:{0}", port));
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
				if (!string.Equals(context.Request.HttpMethod, "POST", StringComparison.OrdinalIgnoreCase) && context.Request.Url.AbsolutePath.EndsWith("/search", StringComparison.OrdinalIgnoreCase))
				{
					// The geocoding service the client's AddressField asks: a JSON array of places.
					Respond(context, 200, "application/json", System.Text.Encoding.UTF8.GetBytes(Geocode(context.Request.QueryString["q"])));
					return;
				}
				if (!string.Equals(context.Request.HttpMethod, "POST", StringComparison.OrdinalIgnoreCase))
				{
					// Documents read by URL: GET /files/NAME serves the file NAME of srv_files.
					string path = context.Request.Url.AbsolutePath;
					if (path.StartsWith("/files/", StringComparison.Ordinal))
					{
						var data = Backend.Database.Scalar("SELECT bData FROM srv_files WHERE sFileName = @name",
							new System.Collections.Generic.Dictionary<string, object> { { "name", Uri.UnescapeDataString(path.Substring(7)) } }) as byte[];
						Respond(context, data == null ? 404 : 200, "application/octet-stream", data ?? System.Text.Encoding.UTF8.GetBytes("No such file.\n"));
						return;
					}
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

		/// <summary>
		/// The places of srv_geocodes with this address, as the geocoding service answers:
		/// [{"lat":"…","lon":"…","display_name":"…"}], or [] for an unknown address.
		/// </summary>
		private string Geocode(string address)
		{
			var places = Backend.Database.Rows("SELECT sAddress, sLat, sLon FROM srv_geocodes WHERE sAddress = @address",
				new System.Collections.Generic.Dictionary<string, object> { { "address", address ?? "" } });
			var items = new System.Collections.Generic.List<string>();
			foreach (var place in places)
			{
				items.Add(string.Format("{{\"lat\":\"{0}\",\"lon\":\"{1}\",\"display_name\":\"{2}\"}}",
					place["sLat"], place["sLon"], ((string)place["sAddress"]).Replace("\\", "\\\\").Replace("\"", "\\\"")));
			}
			return "[" + string.Join(",", items) + "]";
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
