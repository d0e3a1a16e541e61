/*
 * Deletes the privilege rows for one application ID using the dialect's "global_delete_privileges"
 * text.
 */
using MobileClient.Core.Connections;
using MobileClient.Data;
using MobileClient.Core.Model;
using System;

namespace MobileClient.Core.Commands.Global
{
	public class DeletePrivilegesCommand : SystemCommand
	{
		public DeletePrivilegesCommand()
			: base("global_delete_privileges")
		{
		}

		public void DeletePrivileges(MobileClient.Core.Connections.IConnection connection, string appId)
		{
			if (connection == null)
				throw new ArgumentNullException("connection");

			Parameter parameter = new Parameter();
			parameter.Add(appId);
			// appId is not null-checked, and the int returned by Execute is discarded.
			this.Execute(connection, parameter);
		}
	}
}
