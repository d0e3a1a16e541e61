/*
 * Looks up a single statement by its numeric id and builds it from the first matching row.
 */
using System;
using MobileClient.Core.Model;
using MobileClient.Core.Connections;
using MobileClient.Core.Exceptions;

namespace MobileClient.Core.Commands
{
	public class GetStatementCommand : SystemCommand
	{
		public GetStatementCommand()
			: base("get_statement")
		{
		}

        public Statement GetStatement(IConnection connection, long statementId)
        {
			using (var reader = Query(connection, new Parameter { statementId }))
			{
				if (reader.Read())
				{
					return new Statement(reader);
				}
			}

            // Reached only when no row comes back. The id goes into the message, for example
            // "Invalid statement id: 42".
            throw new ConfigurationException(String.Format("Invalid statement id: {0}", statementId));
        }
	}
}
