using MobileClient.Core.Model;
using MobileClient.Core.Services;
using MobileClient.Data;
using Talnolio.Common;
using System;

namespace MobileClient.Core.Documents
{
	public class ServiceDocument : Document
	{
		private string link;

		public ServiceDocument(MCApplication application, string fileName, string link)
			: base(application, fileName)
		{
			this.link = link;
		}

		/// <summary>
		/// For attachments the link is read as a boolean; when it is not
		/// true the link itself is the download key, otherwise the file name is.
		/// </summary>
		private string downloadParameter()
		{
			// link wird bei Anhängen als Boolean eingelesen, bei Mails als TextLink
			
			if (link != null)
			{ 
				var downloadType = DataConverter.isBool(link);

				if (!downloadType.Value) return link;
			}

			return FileName;
		}

		public override void SaveDocument(System.IO.Stream outputStream)
		{
			IMainService mainService = ApplicationManager.Current.ServiceFactory.GetCreator(ServiceType.RemObjects).CreateMainService(new Uri(ApplicationManager.Current.Application.ServerUrl),
																																	 new LoginManager(ApplicationManager.Current, false));			

			// Parts are numbered from 1 and fetched until the bytes received reach the size the
			// server reports, e.g. 250 KB in three parts of 100, 100 and 50.
			int part = 1;
			long fileSize;
			long partsSize = 0;

			do
			{
				// Blocks the calling thread on each part; the document manager calls this on a
				// background thread.
				var result = mainService.DownloadSequenceAsync(downloadParameter(), part).Result;
				var bytes = result.Data;
				fileSize = result.FileSize;

				// An empty part ends the loop even if fewer bytes than the reported size arrived.
				if (bytes == null || bytes.Length == 0) break;

				outputStream.Write(bytes, 0, bytes.Length);

				part++;
				partsSize += bytes.Length;
			} while (partsSize < fileSize);
		}
	}


}
