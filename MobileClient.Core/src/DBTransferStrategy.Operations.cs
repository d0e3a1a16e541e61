using System.Threading.Tasks;
using MobileClient.Core.Controllers;
using MobileClient.Core.Files;
using Dropbox.Api.Files;

namespace MobileClient.Core
{
	public partial class DBTransferStrategy
	{
		/// <summary>
		/// Each operation goes to the Dropbox strategy of the running application, created per call
		/// so that it always uses the currently stored token.
		/// </summary>
		private DropboxTransferStrategy Dropbox
		{
			get { return new DropboxTransferStrategy(ApplicationManager.Current.Application); }
		}

		public Task<bool> CreateFolder(string path, string name)
		{
			return Dropbox.CreateFolder(path, name);
		}

		public Task<bool> UploadFileToFolder(string path, FileSystemFile file)
		{
			return Dropbox.UploadFileToFolder(path, file);
		}

		public Task<ListFolderResult> ContentsOfFolder(string path)
		{
			return Dropbox.ContentsOfFolder(path);
		}

		public Task<byte[]> FileData(string path)
		{
			return Dropbox.FileData(path);
		}
	}
}
