/*
 * Reads every application row from "global_get_applications", which takes no parameters, into
 * MCApplication objects.
 */
using MobileClient.Core.Connections;
using MobileClient.Core.Model;
using MobileClient.Data;
using System;
using System.Collections.Generic;

namespace MobileClient.Core.Commands.Global {
	public class GetApplicationsCommand : SystemCommand
	{
		public GetApplicationsCommand()
			: base("global_get_applications")
		{
		}

		public MCApplication[] GetApplications(MobileClient.Core.Connections.IConnection connection)
		{
			if (connection == null)
				throw new ArgumentNullException("connection");

			List<MCApplication> applications = new List<MCApplication>();
			using (IDataReader reader = this.Query(connection, null))
			{
				while (reader.Read())
				{
					try
					{
						// A row that fails to convert is skipped and handed to ServiceLocator's
						// error service with true, where the other readers here pass false.
						applications.Add(new MCApplication(reader));
					}
					catch (Exception ex)
					{
						ServiceLocator.ErrorService.HandleException(ex, true);
					}
				}
			}

			return applications.ToArray();
		}
	}
}
