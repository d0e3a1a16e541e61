/*
 * A Document whose content is downloaded from a required URL and copied stream to stream into the
 * output; the download stream is disposed afterwards.
 */
using MobileClient.Core.Model;
using Talnolio.Common;
using System;
using System.Collections.Generic;

namespace MobileClient.Core.Documents
{
	public class UrlDocument : Document
	{
		public Uri Url { get; private set; }

		public UrlDocument(MCApplication application, string fileName, Uri url)
			: base(application, fileName)
		{
			if (url == null) throw new ArgumentNullException("url");
			this.Url = url;
		}

		public override void SaveDocument(System.IO.Stream outputStream)
		{
			using (var stream = ApplicationManager.OSManager.DownloadFile(this.Url))
			{
				stream.CopyTo(outputStream);
			}
		}
	}
}
