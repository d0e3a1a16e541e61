/*
 * Lists an application's task requests from "global_get_taskrequests", skipping rows that fail to
 * convert. It also answers whether a request with a given task name exists.
 */
using MobileClient.Core.Connections;
using MobileClient.Core.Model;
using MobileClient.Core.Services;
using MobileClient.Data;
using System;
using System.Collections.Generic;
using System.Linq;


namespace MobileClient.Core.Commands.Global {
	public class GetTaskRequestsCommand : SystemCommand
	{
		public GetTaskRequestsCommand()
			: base("global_get_taskrequests")
		{}

		public TaskRequest[] GetTaskRequests(MobileClient.Core.Connections.IConnection connection, string appId)
		{
			if (connection == null)
				throw new ArgumentNullException("connection");

			List<TaskRequest> taskRequests = new List<TaskRequest>();
			Parameter parameter = new Parameter();
			parameter.Add(appId);
			using (IDataReader reader = this.Query(connection, parameter))
			{
				while (reader.Read())
				{
					try
					{
						// A failing row is reported to the error service and skipped, so later
						// rows are still read.
						taskRequests.Add(new TaskRequest(reader));
					}
					catch (Exception ex)
					{
						ApplicationManager.Current.ErrorService.HandleException(ex, false);
					}
				}
			}

			return taskRequests.ToArray();
		}

		public bool HasTaskRequest(MobileClient.Core.Connections.IConnection connection, string appId, TaskName taskName)
		{
			// Each call reruns the full query and loads every row before matching, so repeated
			// checks each query the connection again.
			return this.GetTaskRequests(connection, appId).Any((TaskRequest item) => item.TaskName == taskName);
		}
	}
}
