/*
 * Reports whether a table exists by running the check_table_exists system command with its name
 * and returning true when the query yields at least one row.
 */
using MobileClient.Core.Connections;
using MobileClient.Data;

namespace MobileClient.Core.Commands
{
	internal class CheckTableExistsCommand : SystemCommand
	{
		public CheckTableExistsCommand()
			: base("check_table_exists") { }

		public bool CheckTableExists(IConnection connection, string tableName)
		{
			using (var reader = Query(connection, new Parameter { tableName }))
			{
				return (reader.Read());
			}
		}
	}
}
