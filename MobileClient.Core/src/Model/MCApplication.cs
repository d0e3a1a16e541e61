/*
 * Holds one configured application: its identity, product key, login details, server address and
 * validity, and its last sync times. An instance is filled from a row of the applications table,
 * from property setters, or from one of two preset factories. Save writes it back as a single row
 * keyed by Id. The reader constructor and Save both convert AppType through its enum name and
 * treat the two sync dates as nullable, so the column layout in CreateTable must stay in step with
 * both.
 */
using System;
using Talnolio.Common;
using MobileClient.Data;

namespace MobileClient.Core.Model
{
	public class MCApplication
	{
        public string ID { get; set; }
        public string Name { get; set; }
        public ApplicationType AppType { get; set; }
        public string ProductKey { get; set; }
		public string Username { get; set; }
		public string Password { get; set; }
		public string CustomServerUrl { get; set; }
		public bool AutoLogin { get; set; }
		public string ServerUrl { get; set; }
		public DateTime ServerValidUntil { get; set; }
		public string UserId { get; set; }
        public DateTime? LastAppSyncDate { get; set; }
        public DateTime? LastMessageSyncDate { get; set; }

        public MCApplication()
        {
        }

        public MCApplication(IDataReader reader)
        {
            if(reader == null)
                throw new ArgumentNullException("reader");

            ID = reader.GetText("Id");
            Name = reader.GetText("Name");
            // When ParseDefault yields no value, GetValueOrDefault falls back to the zero value of
            // ApplicationType.
            AppType = EnumHelper.ParseDefault<ApplicationType>(reader.GetText("AppType"), true).GetValueOrDefault();
            ProductKey = reader.GetText("ProductKey");
            Username = reader.GetText("Username");
            Password = reader.GetText("Password");
            CustomServerUrl = reader.GetText("CustomServerUrl");
            AutoLogin = reader.GetBoolDefault("AutoLogin");
            ServerUrl = reader.GetText("ServerUrl");
            // ServerValidUntil is a plain DateTime read with the Default variant, while the two
            // sync dates below are nullable and can hold null.
            ServerValidUntil = reader.GetDateTimeDefault("ServerValidUntil");
            UserId = reader.GetText("UserId");
            LastAppSyncDate = reader.GetDateTime("LastAppSyncDate");
            LastMessageSyncDate = reader.GetDateTime("LastMessageSyncDate");
        }

        /// <summary>
        /// Returns a preset application with AppType ProductKey and AutoLogin switched on. Nothing
        /// is stored until Save is called on it.
        /// </summary>
        public static MCApplication CreateMegademoApplication()
        {
            return new MCApplication()
            {
                ID                  = "demo",
                Name                = "demo",
                AppType             = ApplicationType.ProductKey,
                ProductKey          = "<demo-product-key>",
                Username            = "demo",
                Password            = "<demo-password>",
                AutoLogin           = true,
                ServerUrl            = Constants.LocalServerUrl?.ToString() ?? "http://203.0.113.10:8099/BIN",
                ServerValidUntil    = new DateTime(2030,1,1),
            };
        }

        /// <summary>
        /// Returns a second preset built the same way, but with a fixed server URL and its own id
        /// and product key.
        /// </summary>
        public static MCApplication CreateVelvoroApplication()
        {
            return new MCApplication()
            {
                ID = "velvoro",
                Name = "velvoro",
                AppType = ApplicationType.ProductKey,
                ProductKey = "velvoro",
                Username = "demo",
                Password = "<demo-password>",
                AutoLogin = true,
                ServerUrl = "http://appserver-two.example:8099/bin",
                ServerValidUntil = new DateTime(2020, 1, 1),
            };
        }

        public static DataTable CreateTable()
        {
            // Id alone is the primary key, giving one row per application Id.
            DataTable appTable = new DataTable("applications")
            {
                // Columns
                Columns =
                {
                    new DataColumn("Id", DataType.Text, isPrimaryKey:true),
                    new DataColumn("Name", DataType.Text),
                    new DataColumn("AppType", DataType.Text),
                    new DataColumn("ProductKey", DataType.Text),
                    new DataColumn("Username", DataType.Text),
                    new DataColumn("Password", DataType.Text),
                    new DataColumn("CustomServerUrl", DataType.Text),
                    new DataColumn("AutoLogin", DataType.Bool),
                    new DataColumn("ServerUrl", DataType.Text),
                    new DataColumn("ServerValidUntil", DataType.DateTime),
                    new DataColumn("UserId", DataType.Text),
                    new DataColumn("LastAppSyncDate", DataType.DateTime),
                    new DataColumn("LastMessageSyncDate", DataType.DateTime)
                }
            };
            return appTable;
        }

		public void Save(Connections.IConnection connection)
		{
            if(connection == null)
                throw new ArgumentNullException("connection");

			DataTable appTable = CreateTable();
			DataRow appRow = appTable.NewRow();
            appRow["Id"] = this.ID;
            appRow["Name"] = this.Name;
            // AppType is stored as its enum name, which is the text form the reader constructor
            // parses back.
            appRow["AppType"] = EnumHelper.GetName<ApplicationType>(AppType);
            appRow["ProductKey"] = this.ProductKey;
			appRow["Username"] = this.Username;
			appRow["Password"] = this.Password;
			appRow["CustomServerUrl"] = this.CustomServerUrl;
			appRow["AutoLogin"] = this.AutoLogin;
			appRow["ServerUrl"] = this.ServerUrl;
			appRow["ServerValidUntil"] = this.ServerValidUntil;
			appRow["UserId"] = this.UserId;
            // The nullable sync dates are written as they are, null included.
            appRow["LastAppSyncDate"] = this.LastAppSyncDate;
            appRow["LastMessageSyncDate"] = this.LastMessageSyncDate;
            appTable.Rows.Add(appRow);
            // Saved within a transaction.
            connection.SaveTable(appTable, transaction:true);
		}
	}
}
