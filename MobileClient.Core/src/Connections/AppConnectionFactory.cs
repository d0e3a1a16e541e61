/*
 * Extends the local connection factory with remote connections and with creating a connection from
 * a stored connection id. CreateConnection opens a short-lived local connection to read the
 * connection record. It then returns a new local or remote connection, depending on the record's
 * type.
 */
using System;
using MobileClient.Core.Database;
using MobileClient.Core.Commands;
using MobileClient.Data;

namespace MobileClient.Core.Connections
{
	public class AppConnectionFactory : ConnectionFactory
	{
		public AppConnectionFactory(ApplicationManager appManager, DatabaseFactory databaseFactory, string databasePath)
			: base(databaseFactory, databasePath)
		{
			if (appManager == null)
			{
				throw new ArgumentNullException("appManager");
			}

			this.appManager = appManager;
		}

		private ApplicationManager appManager;

		public IConnection CreateRemoteConnection()
		{
			return new RemoteConnection(appManager);
		}

		public IConnection CreateConnection(string connectionId)
		{
			// The lookup connection is disposed when the using block exits, even on return. A
			// Local type therefore yields a separate fresh connection, not this one.
			using (IConnection connection = CreateLocalConnection())
			{
				var mobileConnection = new GetConnectionCommand().GetConnection(connection, connectionId);

				switch (mobileConnection.Type)
				{
					case Model.ConnectionType.Local:
						return CreateLocalConnection();
					case Model.ConnectionType.RemoteQuery:
						return CreateRemoteConnection();
					default:
						// Any other type value fails here. An unknown id has already failed
						// earlier, inside GetConnection.
						throw new Exception(string.Format("Invalid connection type: {0}", mobileConnection.Type));
				}
			}
		}
	}
}
