// Stand-in for the Dropbox .NET SDK (Dropbox.Api.DropboxClient), which the package registry does
// not serve.
// A local folder stands in for the Dropbox account: AccountFolder, taken from the environment
// variable DROPBOX_ACCOUNT_FOLDER (default: "dropbox-account" in the temp folder). Any non-empty
// access token opens that folder. Only the members the client calls.
using System;
using System.IO;
using Dropbox.Api.Files;

namespace Dropbox.Api
{
	/// <summary>
	/// Client for one signed-in account.
	/// </summary>
	public class DropboxClient
	{
		/// <summary>
		/// The local folder that stands in for the account.
		/// </summary>
		public static string AccountFolder = Environment.GetEnvironmentVariable("DROPBOX_ACCOUNT_FOLDER")
			?? Path.Combine(Path.GetTempPath(), "dropbox-account");

		public DropboxClient(string oauth2AccessToken)
		{
			if (oauth2AccessToken == null)
				throw new ArgumentNullException("oauth2AccessToken");

			Files = new FilesUserRoutes(oauth2AccessToken, AccountFolder);
		}

		/// <summary>
		/// The file operations.
		/// </summary>
		public FilesUserRoutes Files { get; private set; }

		public void Dispose()
		{
		}
	}
}
