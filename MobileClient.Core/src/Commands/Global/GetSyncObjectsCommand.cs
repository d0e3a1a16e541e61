/*
 * Lists one application's sync objects by binding appId to "global_get_syncobjects" and converting
 * each row.
 */
using MobileClient.Core.Connections;
using MobileClient.Data;
using MobileClient.Core.Model;
using System;
using System.Collections.Generic;

namespace MobileClient.Core.Commands.Global {
	public class GetSyncObjectsCommand : SystemCommand
	{
		public GetSyncObjectsCommand()
			: base("global_get_syncobjects")
		{
		}

		public SyncObject[] GetSyncObjects(MobileClient.Core.Connections.IConnection connection, string appId)
		{
			if (connection == null)
				throw new ArgumentNullException("connection");

			List<SyncObject> syncObjects = new List<SyncObject>();
			Parameter parameter = new Parameter();
			parameter.Add(appId);
			using (IDataReader reader = this.Query(connection, parameter))
			{
				while (reader.Read())
					syncObjects.Add(new SyncObject(reader));
			}

			return syncObjects.ToArray();
		}
	}
}
