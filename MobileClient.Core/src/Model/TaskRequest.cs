/*
 * Holds a queued task request, made of an id, a TaskName and a parameter string, and stores it in
 * the taskrequests table. Instances come from a reader row or from setters. Save builds a one-row
 * table from CreateTable's schema, adds the caller's application id, and saves it in a
 * transaction.
 */
using System;
using Talnolio.Common;
using MobileClient.Data;
using MobileClient.Core.Connections;

namespace MobileClient.Core.Model
{
	public class TaskRequest
	{
		public long Id { get; set; }
		public TaskName TaskName { get; set; }
		public string Parameters { get; set; }

		public TaskRequest()
		{
		}

		public TaskRequest(IDataReader reader)
		{
			if(reader == null)
                throw new ArgumentNullException("reader");

            Id = reader.GetIntegerDefault("Id");
			// TaskName is read back from its stored name text, the same form that Save writes
			// through EnumHelper.GetName.
			TaskName = EnumHelper.Parse<TaskName>(reader.GetText("TaskName"), true);
			Parameters = reader.GetText("Parameters");
		}

        public static DataTable CreateTable()
        {
            // AppId and Id form the composite key, so task ids need only be unique within one
            // application.
            DataTable TaskRequestTable = new DataTable("taskrequests")
            {
                // Columns
                Columns =
                        {
							new DataColumn("AppId", DataType.Text, isPrimaryKey:true),
							new DataColumn("Id", DataType.Integer, isPrimaryKey:true),
							new DataColumn("TaskName", DataType.Text),
							new DataColumn("Parameters", DataType.Text),
                        }
            };
            return TaskRequestTable;
        }

		public void Save(IConnection connection, string appId)
		{
            if(connection == null)
                throw new ArgumentNullException("connection");

			DataTable TaskRequestTable = CreateTable();
			DataRow TaskRequestRow = TaskRequestTable.NewRow();
            TaskRequestRow["AppId"] = appId;
			TaskRequestRow["Id"] = Id;
			// Stored as the enum name rather than its number, matching what the reader constructor
			// parses.
			TaskRequestRow["TaskName"] = EnumHelper.GetName<TaskName>(TaskName);
			TaskRequestRow["Parameters"] = Parameters;
            TaskRequestTable.Rows.Add(TaskRequestRow);
            connection.SaveTable(TaskRequestTable, transaction: true);
        }
	}
}
