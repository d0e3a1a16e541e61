/*
 * Deletes an application's task requests with the dialect's "global_delete_taskrequests" text. It
 * binds appId unchecked and ignores Execute's int result.
 */
using MobileClient.Core.Connections;
using System;

namespace MobileClient.Core.Commands.Global {
	public class DeleteTaskRequestsCommand : SystemCommand
	{
		public DeleteTaskRequestsCommand()
			: base("global_delete_taskrequests")
		{
		}

		public void DeleteTaskRequests(MobileClient.Core.Connections.IConnection connection, string appId)
		{
			if (connection == null)
				throw new ArgumentNullException("connection");

			Parameter parameter = new Parameter();
			parameter.Add(appId);
			this.Execute(connection, parameter);
		}
	}
}
