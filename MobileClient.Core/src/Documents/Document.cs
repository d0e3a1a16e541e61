/*
 * Base for a file written into the application's Documents folder. Subclasses write the content
 * through SaveDocument, and the file name sets both the storage path and the MIME type.
 */
using MobileClient.Core.Model;
using Talnolio.Common;
using System;

namespace MobileClient.Core.Documents
{
	public abstract class Document
	{
		public MCApplication Application { get; private set; }
		public string FileName { get; protected set; }
		public string MimeType { get; protected set; }

		public string FilePath
		{
			get
			{
				// Slashes of both kinds become underscores so the name stays a single file; for
				// example, "a/b\c.pdf" becomes "a_b_c.pdf".
				var fileName = this.FileName.Replace("\\", "_").Replace("/", "_");
				return ApplicationManager.OSManager.GetAppPath(this.Application, ApplicationPath.Documents, fileName);
			}
		}

		public Document(MCApplication application, string fileName)
		{
			if (application == null) throw new ArgumentNullException("application");
			if (fileName == null) throw new ArgumentNullException("fileName");

			this.Application = application;
			this.FileName = fileName;
			this.MimeType = MapMimeType(fileName);
		}

		private string MapMimeType(string fileName)
		{
			if (fileName == null) return "";

			// The text after the last dot is looked up, so "report.v2.pdf" uses "pdf". No dot, or
			// an unknown extension, gives an empty string.
			var lastPoint = fileName.LastIndexOf(".", StringComparison.Ordinal);
			if (lastPoint >= 0)
			{
				var extension = fileName.Substring(lastPoint+1);
				string mimeType;
				if (Talnolio.Common.MimeTypeHelper.MimeTypes.TryGetValue(extension, out mimeType))
					return mimeType;
			}

			return "";
		}

		public abstract void SaveDocument(System.IO.Stream outputStream);
	}
}
