/*
 * Keeps three client-wide settings as name/value rows in the settings table. Load walks every
 * stored row and copies the values whose names match. Save reads the current rows into a
 * DataTable, updates or adds the three entries through SetValue, and writes the table back, so
 * rows with other names are carried along unchanged. Name matching is case-insensitive in both
 * directions.
 */
using System;
using System.Linq;
using MobileClient.Core.Model;
using MobileClient.Core.Commands.Global;
using MobileClient.Data;

namespace MobileClient.Core.Model
{
    public class Settings
    {
        public bool AppOverview { get; set; }

        public string LastUsedPk { get; set; }

        public string ClientVersion { get; set; }

        private void SetValue(DataTable table, string name, object value)
        {
            if(table == null)
                throw new ArgumentNullException("table");

            if(name == null)
                throw new ArgumentNullException("name");

            // Finds the first row whose Name matches case-insensitively. If there is none, a new
            // row holding this name is added. Calling it twice with the same name therefore
            // updates one row instead of adding two.
            DataRow settingRow = table.Rows.Where(item => string.Equals(item.GetText("Name"), name, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            if(settingRow == null)
            {
                settingRow = table.NewRow();
                settingRow["Name"] = name;
                table.Rows.Add(settingRow);
            }

            settingRow["Value"] = value;
        }

        public void Load(Connections.IConnection connection)
        {
            if(connection == null)
                throw new ArgumentNullException("connection");

            using(IDataReader reader = new GetSettingsCommand().GetSettingsReader(connection))
            {
                // Rows with other names are ignored, and if a name occurs more than once, the last
                // row read wins.
                while(reader.Read())
                {
                    string name = reader.GetText("Name");

                    if(string.Equals(name, "AppOverview", StringComparison.OrdinalIgnoreCase))
                        AppOverview = reader.GetBoolDefault("Value");

                    if(string.Equals(name, "LastUsedPk", StringComparison.OrdinalIgnoreCase))
                        LastUsedPk = reader.GetText("Value");


                    if(string.Equals(name, "ClientVersion", StringComparison.OrdinalIgnoreCase))
                        ClientVersion = reader.GetText("Value");
                }
            }
        }

        public void Save(Connections.IConnection connection)
        {
            if(connection == null)
                throw new ArgumentNullException("connection");

            using(IDataReader reader = new GetSettingsCommand().GetSettingsReader(connection))
            {
                // The table is filled from the reader's current rows before SetValue runs, which
                // lets existing setting rows be updated rather than duplicated. SaveTable is
                // called here without the transaction argument.
                DataTable settingTable = new DataTable("settings", reader);
                SetValue(settingTable, "AppOverview", this.AppOverview);
                SetValue(settingTable, "LastUsedPk", this.LastUsedPk);
                SetValue(settingTable, "ClientVersion", this.ClientVersion);
                connection.SaveTable(settingTable);
            }
        }

        /// <summary>
        /// Name is the primary key, and Value is declared without a type argument because it holds
        /// both a bool and strings.
        /// </summary>
        public static DataTable CreateTable()
        {
            DataTable settingTable = new DataTable("settings")
            {
                // Columns
                Columns =
                        {
                            new DataColumn("Name", DataType.Text, isPrimaryKey:true),
                            new DataColumn("Value")
                        }
            };
            return settingTable;
        }
    }
}
