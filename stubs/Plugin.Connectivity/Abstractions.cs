// Stand-in for Plugin.Connectivity (Plugin.Connectivity.Abstractions): the interface of
// CrossConnectivity.Current and the event arguments of ConnectivityChanged.
using System;
using System.Threading.Tasks;

namespace Plugin.Connectivity.Abstractions
{
	/// <summary>
	/// Connectivity state and reachability checks.
	/// </summary>
	public interface IConnectivity
	{
		/// <summary>
		/// True while at least one network interface other than loopback is up.
		/// </summary>
		bool IsConnected { get; }

		/// <summary>
		/// True when the host answers a ping within msTimeout.
		/// </summary>
		Task<bool> IsReachable(string host, int msTimeout = 5000);

		/// <summary>
		/// True when a TCP connection to host:port opens within msTimeout.
		/// </summary>
		Task<bool> IsRemoteReachable(string host, int port = 80, int msTimeout = 5000);

		/// <summary>
		/// Raised when IsConnected changes.
		/// </summary>
		event ConnectivityChangedEventHandler ConnectivityChanged;
	}

	public delegate void ConnectivityChangedEventHandler(object sender, ConnectivityChangedEventArgs e);

	/// <summary>
	/// The connectivity state after a change.
	/// </summary>
	public class ConnectivityChangedEventArgs : EventArgs
	{
		public bool IsConnected { get; set; }
	}
}
