/*
 * Loads the statements bound to a view and an event name, passing the view id and the event name
 * as the two query parameters, in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Model;
using MobileClient.Core.Connections;

namespace MobileClient.Core.Commands
{
	public class GetStatementsCommand : SystemCommand
	{
		public GetStatementsCommand()
			: base("get_statements")
		{
		}

		public Statement[] GetStatements(IConnection connection, MobileView view, string eventName)
        {
            var result = new List<Statement>();

			using (var reader = Query(connection, new Parameter { view.Id, eventName }))
			{
				while (reader.Read())
				{
					// A bad row goes to the error service and is skipped instead of aborting the
					// whole list.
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
