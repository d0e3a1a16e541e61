/*
 * Loads the stored connection record with the given id and builds a MobileConnection from its
 * first row.
 */
using MobileClient.Core.Connections;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Commands
{
	public class GetConnectionCommand : SystemCommand
	{
		public GetConnectionCommand()
			: base("get_connection") { }

		public MobileConnection GetConnection(IConnection connection, string connectionId)
		{
			using (IDataReader reader = Query(connection, new Parameter { connectionId }))
			{
				if (reader.Read())
				{
					return new MobileConnection(reader);
				}
			}

			// Reached only when the query returns no row, so an unknown id surfaces as a
			// ConfigurationException, never as null.
			throw new ConfigurationException("connectionid_not_found");
		}
	}
}
