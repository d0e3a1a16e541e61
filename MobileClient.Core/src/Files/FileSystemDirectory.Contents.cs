using System.Collections.Generic;

namespace MobileClient.Core.Files
{
	public partial class FileSystemDirectory
	{
		/// <summary>
		/// The directories and files directly beneath this directory, directories first, read
		/// through the OS manager on each call.
		/// </summary>
		public override List<FileSystemElement> Contents()
		{
			var contents = new List<FileSystemElement>();
			foreach (var path in ApplicationManager.OSManager.GetDirectories(AbsolutePath))
			{
				contents.Add(new FileSystemDirectory { AbsolutePath = path, Name = System.IO.Path.GetFileName(path) });
			}
			foreach (var path in ApplicationManager.OSManager.GetFiles(AbsolutePath))
			{
				contents.Add(new FileSystemFile(path));
			}
			return contents;
		}
	}
}
