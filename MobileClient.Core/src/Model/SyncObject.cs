/*
 * Describes one table that takes part in synchronisation for an application: its table name,
 * direction, raw definitions, last sync time, ordering and change stamps. A SyncObject is read
 * from a syncobjects row or built with setters, and Save writes it back as one row keyed by the
 * application id and Id. The direction is stored as lowercase text through the two conversion
 * methods, which must stay inverse to each other. The optional read-only flag is derived from the
 * definitions text when a row is read.
 */
using System;
using MobileClient.Core.Connections;
using MobileClient.Data;
using Talnolio.Common;

namespace MobileClient.Core.Model
{
    public class SyncObject
    {
        /// <summary>
        /// These three strings are the only stored forms of SyncDirection. Save writes them, and
        /// the reader constructor accepts them in any letter case.
        /// </summary>
        static string clientToServer = "clienttoserver";
        static string serverToClient = "servertoclient";
        static string twoWay = "twoway";

        public long Id { get; set; }
        public string EntityId { get; set; }

        public string TableName { get; set; }
        /// <summary>
        /// True for ClientToServer and TwoWay, false for ServerToClient.
        /// </summary>
        public bool GoesToServer { get { return this.SyncDirection == SyncDirection.ClientToServer || this.SyncDirection == SyncDirection.TwoWay; } }
        public SyncDirection SyncDirection { get; set; }
        public string Definitions { get; set; }
        public DateTime LastSyncDate { get; set; }
        public long Position { get; set; }
        public string Type { get; set; }
        public DateTime DataChanged { get; set; }
        public DateTime SchemaChanged { get; set; }
        public bool IsOptionalReadOnly { get; private set; }

        public SyncObject()
        {
        }

        public SyncObject(IDataReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            Id = reader.GetIntegerDefault("Id");
            EntityId = reader.GetText("EntityId");

            TableName = reader.GetText("TableName");
            // An unknown direction text makes StringToSyncDirection throw, so construction fails
            // instead of guessing a direction.
            SyncDirection = StringToSyncDirection(reader.GetText("SyncDirection"));
            Definitions = reader.GetText("Definitions");
            LastSyncDate = reader.GetDateTimeDefault("LastSyncDate");
            Position = reader.GetIntegerDefault("Position");
            Type = reader.GetText("Type");
            DataChanged = reader.GetDateTimeDefault("DataChanged");
            SchemaChanged = reader.GetDateTimeDefault("SchemaChanged");
            // IsOptionalReadOnly is computed once here from the optionalreadonly key and defaults
            // to false. Setting Definitions later does not change it. It has no column of its own,
            // so it is rebuilt from Definitions on the next read.
            Definitions definitions = new Definitions(Definitions);
            IsOptionalReadOnly = definitions.GetBoolDefault("optionalreadonly", false);
        }

        public static DataTable CreateTable()
        {
            // AppId and Id form a composite key, so an Id need only be unique within one
            // application.
            DataTable syncObjectTable = new DataTable("syncobjects")
            {
                // Columns
                Columns =
                        {
                            new DataColumn("AppId", DataType.Text, isPrimaryKey:true),
                            new DataColumn("Id", DataType.Integer, isPrimaryKey:true),
                            new DataColumn("EntityId", DataType.Text),
                            new DataColumn("TableName", DataType.Text),
                            new DataColumn("SyncDirection", DataType.Text),
                            new DataColumn("Definitions", DataType.Text),
                            new DataColumn("LastSyncDate", DataType.DateTime),
                            new DataColumn("Position", DataType.Integer),
                            new DataColumn("Type", DataType.Text),
                            new DataColumn("DataChanged", DataType.DateTime),
                            new DataColumn("SchemaChanged", DataType.DateTime)
                        }
            };
            return syncObjectTable;
        }

        public void Save(IConnection connection, string appId)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            DataTable syncObjectTable = CreateTable();
            DataRow syncObjectRow = syncObjectTable.NewRow();
            syncObjectRow["AppId"] = appId;
            syncObjectRow["Id"] = Id;
            syncObjectRow["EntityId"] = EntityId;
            syncObjectRow["TableName"] = TableName;
            // The direction is converted to its lowercase name. A SyncDirection outside the three
            // known members makes SyncDirectionToString throw before anything is saved.
            syncObjectRow["SyncDirection"] = SyncDirectionToString(SyncDirection);
            syncObjectRow["Definitions"] = Definitions;
            syncObjectRow["LastSyncDate"] = LastSyncDate;
            syncObjectRow["Position"] = Position;
            syncObjectRow["Type"] = Type;
            syncObjectRow["DataChanged"] = DataChanged;
            syncObjectRow["SchemaChanged"] = SchemaChanged;
            syncObjectTable.Rows.Add(syncObjectRow);
            connection.SaveTable(syncObjectTable, transaction: true);
        }

        /// <summary>
        /// Compares case-insensitively, so TwoWay and TWOWAY both map to SyncDirection.TwoWay, and
        /// any other text throws InvalidOperationException. Because Equals is called on direction,
        /// it must not be null.
        /// </summary>
        public SyncDirection StringToSyncDirection(string direction)
        {
            if (direction.Equals(clientToServer, StringComparison.OrdinalIgnoreCase))
                return SyncDirection.ClientToServer;
            if (direction.Equals(serverToClient, StringComparison.OrdinalIgnoreCase))
                return SyncDirection.ServerToClient;
            if (direction.Equals(twoWay, StringComparison.OrdinalIgnoreCase))
                return SyncDirection.TwoWay;
            throw new InvalidOperationException("direction has invalid value");
        }

        /// <summary>
        /// The inverse of StringToSyncDirection: each known member maps to its lowercase text, and
        /// anything else throws InvalidOperationException.
        /// </summary>
        public string SyncDirectionToString(SyncDirection direction)
        {
            switch (direction)
            {
                case SyncDirection.ClientToServer:
                    return clientToServer;
                case SyncDirection.ServerToClient:
                    return serverToClient;
                case SyncDirection.TwoWay:
                    return twoWay;
                default:
                    throw new InvalidOperationException("direction has invalid value");
            }
        }

        public override string ToString()
        {
            return this.TableName;
        }
    }
}
