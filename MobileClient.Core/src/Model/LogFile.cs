/*
 * Records one log file name with its creation date and stores it in the logfiles table. Instances
 * come from a reader row or from property setters. Save builds a fresh one-row table from
 * CreateTable's schema and adds the application id, which the object itself does not keep. It then
 * hands the table to the connection.
 */
using System;
using Talnolio.Common;
using MobileClient.Data;
using MobileClient.Core.Connections;

namespace MobileClient.Core.Model
{
	public class LogFile
	{
		public string FileName { get; set; }
		public DateTime CreationDate { get; set; }

		public LogFile()
		{
		}

		public LogFile(IDataReader reader)
		{
			if(reader == null)
                throw new ArgumentNullException("reader");

            FileName = reader.GetText("FileName");
            CreationDate = reader.GetDateTimeDefault("CreationDate");
        }

        public static DataTable CreateTable()
        {
            // AppId and FileName together form the key, so one application can hold many log files
            // but each file name only once.
            DataTable logFileTable = new DataTable("logfiles")
            {
                // Columns
                Columns =
                        {
							new DataColumn("AppId", DataType.Text, isPrimaryKey: true),
							new DataColumn("FileName", DataType.Text, isPrimaryKey:true),
							new DataColumn("CreationDate", DataType.DateTime),
                        }
            };
            return logFileTable;
        }

		public void Save(IConnection connection, string appId)
		{
            if(connection == null)
                throw new ArgumentNullException("connection");

			DataTable logFileTable = CreateTable();
			DataRow logFileRow = logFileTable.NewRow();
            logFileRow["AppId"] = appId;
			logFileRow["FileName"] = FileName;
			logFileRow["CreationDate"] = CreationDate;
            logFileTable.Rows.Add(logFileRow);
            // Saved inside a transaction, as Privilege, SyncObject and TaskRequest also do.
            connection.SaveTable(logFileTable, transaction: true);
        }
	}
}
