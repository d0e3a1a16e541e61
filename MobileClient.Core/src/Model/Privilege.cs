/*
 * Pairs an entity id with a rights string and stores it in the privileges table. Instances come
 * from a reader row or from setters. Save builds a one-row table from CreateTable's schema, adds
 * the application id passed in, and saves it to the connection inside a transaction.
 */
using System;
using Talnolio.Common;
using MobileClient.Data;
using MobileClient.Core.Connections;

namespace MobileClient.Core.Model
{
	public class Privilege
	{
		public string EntityId { get; set; }
		public string Rights { get; set; }

		public Privilege()
		{
		}

		public Privilege(IDataReader reader)
		{
			if(reader == null)
                throw new ArgumentNullException("reader");

            EntityId = reader.GetText("EntityId");
            Rights = reader.GetText("Rights");
        }

        public static DataTable CreateTable()
        {
            // AppId and EntityId form a composite key, which allows at most one rights value per
            // entity per application.
            DataTable privilegeTable = new DataTable("privileges")
            {
                // Columns
                Columns =
                        {
							new DataColumn("AppId", DataType.Text, isPrimaryKey:true),
                            new DataColumn("EntityId", DataType.Text, isPrimaryKey:true),
                            new DataColumn("Rights", DataType.Text),
                        }
            };
            return privilegeTable;
        }

		public void Save(IConnection connection, string appId)
		{
            if(connection == null)
                throw new ArgumentNullException("connection");

			DataTable privilegeTable = CreateTable();
			DataRow privilegeRow = privilegeTable.NewRow();
            // The application id comes only from the caller: the object does not hold it, and the
            // reader constructor does not read it back.
            privilegeRow["AppId"] = appId;
            privilegeRow["EntityId"] = EntityId;
            privilegeRow["Rights"] = Rights;
            privilegeTable.Rows.Add(privilegeRow);
            connection.SaveTable(privilegeTable, transaction:true);
		}
	}
}
