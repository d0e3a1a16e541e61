// Stand-in for Plugin.Connectivity: the implementation behind CrossConnectivity.Current,
// using the network interfaces, ping and sockets of this machine.
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity
{
	/// <summary>
	/// Connectivity checks over System.Net.
	/// </summary>
	internal class ConnectivityImplementation : IConnectivity
	{
		private bool lastConnected;

		public ConnectivityImplementation()
		{
			lastConnected = IsConnected;
			NetworkChange.NetworkAddressChanged += (sender, e) => OnNetworkChanged();
			NetworkChange.NetworkAvailabilityChanged += (sender, e) => OnNetworkChanged();
		}

		public event ConnectivityChangedEventHandler ConnectivityChanged;

		public bool IsConnected
		{
			get
			{
				try
				{
					return NetworkInterface.GetAllNetworkInterfaces().Any(item =>
						item.OperationalStatus == OperationalStatus.Up
						&& item.NetworkInterfaceType != NetworkInterfaceType.Loopback
						&& item.NetworkInterfaceType != NetworkInterfaceType.Tunnel);
				}
				catch (NetworkInformationException)
				{
					return NetworkInterface.GetIsNetworkAvailable();
				}
			}
		}

		public async Task<bool> IsReachable(string host, int msTimeout = 5000)
		{
			if (string.IsNullOrEmpty(host))
				throw new ArgumentNullException("host");

			try
			{
				using (var ping = new Ping())
				{
					var reply = await ping.SendPingAsync(StripScheme(host), msTimeout);
					return reply.Status == IPStatus.Success;
				}
			}
			catch (PingException)
			{
				return false;
			}
			catch (SocketException)
			{
				return false;
			}
		}

		public async Task<bool> IsRemoteReachable(string host, int port = 80, int msTimeout = 5000)
		{
			if (string.IsNullOrEmpty(host))
				throw new ArgumentNullException("host");

			using (var client = new TcpClient())
			{
				try
				{
					var connect = client.ConnectAsync(StripScheme(host), port);
					var finished = await Task.WhenAny(connect, Task.Delay(msTimeout));
					if (finished != connect)
						return false;
					await connect;
					return client.Connected;
				}
				catch (SocketException)
				{
					return false;
				}
			}
		}

		private static string StripScheme(string host)
		{
			int index = host.IndexOf("://", StringComparison.Ordinal);
			host = index >= 0 ? host.Substring(index + 3) : host;
			return host.TrimEnd('/');
		}

		private void OnNetworkChanged()
		{
			bool connected = IsConnected;
			if (connected == lastConnected)
				return;
			lastConnected = connected;

			var handler = ConnectivityChanged;
			if (handler != null)
				handler(this, new ConnectivityChangedEventArgs { IsConnected = connected });
		}
	}
}
