/*
 * Abstract base for file-system entries: each holds an absolute path and a name, and subclasses
 * define Contents() to return the elements they stand for.
 */
using System.Collections.Generic;
using MobileClient.Core.Controllers;
using MobileClient.Core.Model;
using Newtonsoft.Json;

namespace MobileClient.Core.Files
{
	public abstract class FileSystemElement
	{
		public string AbsolutePath;
		public string Name;
		public abstract List<FileSystemElement> Contents();
	}
}
