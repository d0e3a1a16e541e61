/*
 * Loads the statements returned by the parameterless get_initial_statements query as an array, in
 * reader order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Model;
using MobileClient.Core.Connections;

namespace MobileClient.Core.Commands
{
	public class GetInitialStatementsCommand : SystemCommand
	{
		public GetInitialStatementsCommand()
			: base("get_initial_statements")
		{
		}

        public Statement[] GetStatements(IConnection connection)
        {
            var result = new List<Statement>();

			using (var reader = Query(connection, null))
			{
				while (reader.Read())
				{
					// A failure on one row goes to the error service and that row is left out;
					// with no rows the result is an empty array, not null.
					try
					{
						var statement = new Statement(reader);
						result.Add(statement);
					}
					catch (Exception e)
					{
						ApplicationManager.Current.ErrorService.HandleException(e, false);
					}
				}
			}

			return result.ToArray();
        }
	}
}
