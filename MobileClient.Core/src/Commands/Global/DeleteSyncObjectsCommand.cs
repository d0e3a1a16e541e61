/*
 * Deletes an application's sync objects with the "global_delete_syncobjects" text. appId is bound
 * unchecked and Execute's int result is discarded.
 */
using MobileClient.Core.Connections;
using System;

namespace MobileClient.Core.Commands.Global {
	public class DeleteSyncObjectsCommand : SystemCommand
	{
		public DeleteSyncObjectsCommand()
			: base("global_delete_syncobjects")
		{
		}

		public void DeleteSyncObjects(MobileClient.Core.Connections.IConnection connection, string appId)
		{
			if (connection == null)
				throw new ArgumentNullException("connection");

			Parameter parameter = new Parameter();
			parameter.Add(appId);
			this.Execute(connection, parameter);
		}
	}
}
