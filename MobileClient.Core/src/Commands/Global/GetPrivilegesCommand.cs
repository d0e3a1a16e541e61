/*
 * Lists one application's privileges by binding appId to "global_get_privileges" and converting
 * each row.
 */
using MobileClient.Core.Connections;
using MobileClient.Data;
using MobileClient.Core.Model;
using System;
using System.Collections.Generic;

namespace MobileClient.Core.Commands.Global {
	public class GetPrivilegesCommand : SystemCommand
	{
		public GetPrivilegesCommand()
			: base("global_get_privileges")
		{
		}

		public Privilege[] GetPrivileges(MobileClient.Core.Connections.IConnection connection, string appId)
		{
			if (connection == null)
				throw new ArgumentNullException("connection");

			List<Privilege> privileges = new List<Privilege>();
			Parameter parameter = new Parameter();
			parameter.Add(appId);
			using (IDataReader reader = this.Query(connection, parameter))
			{
				while (reader.Read())
					privileges.Add(new Privilege(reader));
			}

			return privileges.ToArray();
		}
	}
}
