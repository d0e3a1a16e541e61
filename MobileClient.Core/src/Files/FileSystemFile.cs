/*
 * Represents one file by its path. The constructor stores the path and takes Name from its last
 * segment. Data() reads the bytes through the OS manager on every call, so nothing is cached.
 * Contents() returns the file alone.
 */
using System.Collections.Generic;
using MobileClient.Core.Controllers;
using MobileClient.Core.Model;
using Newtonsoft.Json;

namespace MobileClient.Core.Files
{
	[JsonObject(MemberSerialization.OptOut)]
	public class FileSystemFile : FileSystemElement
	{
        public FileSystemFile(string path)
		{
			AbsolutePath = path;
			// For example, "/docs/a.txt" gives the name "a.txt".
			Name = GetFileNameFromPath (path);
		}

		public byte[] Data()
		{
			return ApplicationManager.OSManager.GetFileData (AbsolutePath);
		}

		public override List<FileSystemElement> Contents()
		{
			return new List<FileSystemElement> { this };
		}

		private string GetFileNameFromPath(string path)
		{
			return System.IO.Path.GetFileName (path);
		}
	}
}
