/*
 * Same shape as DeleteSyncObjectsCommand but resolves the separate
 * "global_delete_syncobjects_system" text. appId is bound unchecked and the Execute result is
 * ignored.
 */
using System;

namespace MobileClient.Core.Commands.Global {
	public class DeleteSyncObjectsSystemCommand : SystemCommand
	{
		public DeleteSyncObjectsSystemCommand()
			: base("global_delete_syncobjects_system")
		{
		}

		public void DeleteSyncObjects(MobileClient.Core.Connections.IConnection connection, string appId)
		{
			if (connection == null)
				throw new ArgumentNullException("connection");

			Parameter parameter = new Parameter();
			parameter.Add(appId);
			Execute(connection, parameter);
		}
	}
}
