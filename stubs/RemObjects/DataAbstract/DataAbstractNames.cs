// Stand-in for the remote names of the Data Abstract base services: the library name and the
// method names that the base proxies send and the stand-in server dispatches on.
namespace RemObjects.DataAbstract.Remote
{
	public static class DataAbstractNames
	{
		/// <summary>
		/// Library name sent with the base-service calls (Login, Logout, UpdateData).
		/// </summary>
		public const string LibraryName = "DataAbstract";

		/// <summary>
		/// Request: aUserID, aPassword (UTF-8 strings). Reply: Result (Boolean), aUserInfo
		/// (UserInfo record).
		/// </summary>
		public const string Login = "Login";

		/// <summary>
		/// No parameters, no results.
		/// </summary>
		public const string Logout = "Logout";

		/// <summary>
		/// Request: aDelta (Binary data stream of deltas). Reply: Result (Binary data stream of the
		/// deltas as the server applied them).
		/// </summary>
		public const string UpdateData = "UpdateData";
	}
}
