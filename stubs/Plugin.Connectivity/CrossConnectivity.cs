// Stand-in for Plugin.Connectivity (Plugin.Connectivity.CrossConnectivity), which the package
// registry does not serve. Only the members the client calls; the checks are real: network interfaces
// that are up, a ping for IsReachable and a TCP connect within the timeout for IsRemoteReachable.
using System;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity
{
	/// <summary>
	/// Access to the one connectivity instance of the process.
	/// </summary>
	public static class CrossConnectivity
	{
		private static readonly Lazy<IConnectivity> implementation = new Lazy<IConnectivity>(() => new ConnectivityImplementation());

		/// <summary>
		/// The connectivity checks of this machine.
		/// </summary>
		public static IConnectivity Current
		{
			get { return implementation.Value; }
		}
	}
}
