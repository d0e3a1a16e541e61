/*
 * Registers a new application. It asks each server in Constants.InfoServerUrls in turn for server
 * details, builds an MCApplication from them, adds it to ApplicationManager and returns it as the
 * task result. An unavailable info service or a web error moves on to the next server. Any other
 * exception propagates at once.
 */
using System;
using System.Threading.Tasks;
using System.Net;
using MobileClient.Core.Model;
using MobileClient.Core.Resources;
using MobileClient.Core.Services;

namespace MobileClient.Core.Tasks
{
	public class RegisterAppTask : MobileTask<MCApplication>
	{
		private ApplicationType appType;
		private string productKey;
		private string username;
		private string password;

		public RegisterAppTask(ApplicationType appType, string productKey, string username, string password) : base()
		{
			this.appType = appType;
			this.productKey = productKey;
			this.username = username;
			this.password = password;
		}

		public override string Title
		{
			get
			{
				return CoreResources.registeringapp;
			}
		}

		public override bool HasProgress
		{
			get
			{
				return false;
			}
		}

		public override bool HasStatusText
		{
			get
			{
				return false;
			}
		}

		protected override async Task<MCApplication> InternalExecuteResultAsync()
		{
			for (var i = 0; i < Constants.InfoServerUrls.Length; ++i)
			{
				var infoService = ApplicationManager.InfoServiceCreator.CreateInfoService(Constants.InfoServerUrls[i]);
				try
				{
					// Dynamics apps look up a fixed product key, while ProductKey on the stored
					// app still holds the key that was passed in.
					var productKey = this.productKey;
					if (appType == ApplicationType.Dynamics)
					{
						productKey = "crmserver-mscrm";
					}
					var serverInfo = await infoService.GetServerInfoAsync(productKey, username);

					var mcApp = new MCApplication();
					// Dynamics IDs append a new GUID to the database name, so each registration
					// gets a distinct ID such as "db-<guid>". Other types use the database name
					// alone, so registering the same database twice yields the same ID.
					if (appType == ApplicationType.Dynamics)
					{
						mcApp.ID = string.Format("{0}-{1}", serverInfo.DatabaseName, Guid.NewGuid().ToString());
					}
					else
					{
						mcApp.ID = serverInfo.DatabaseName;
					}
					mcApp.Name = serverInfo.ApplicationName;
					mcApp.AppType = appType;
					mcApp.ProductKey = this.productKey;
					mcApp.Username = username;
					mcApp.Password = password;
					mcApp.AutoLogin = true;
					mcApp.ServerUrl = serverInfo.ServerUrl;
					mcApp.ServerValidUntil = serverInfo.ValidUntil;
					ApplicationManager.AddApplication(mcApp);

					// Keep dialog running for a little while to avoid screen flickering
					ApplicationManager.OSManager.Sleep(TimeSpan.FromSeconds(2));
					return mcApp;
				}
				catch (InfoServiceUnavailableException)
				{
					// Ignore InfoService errors since there are more than 1 servers to try
				}
				catch (WebException)
				{
					// Ignore InfoService errors since there are more than 1 servers to try
				}
				catch (Exception)
				{
					throw;
				}
			}
			// Reached when every URL failed with one of the two skipped exception types, or when
			// the URL list is empty.
			throw new Exception("No infoserver available");
		}
	}
}
