// Stand-in for the Dropbox .NET SDK (Dropbox.Api.Files: the file routes, ListFolderResult,
// Metadata, FileMetadata, FolderMetadata, GetTemporaryLinkResult) over a local folder that stands
// in for the account. Dropbox paths ("" is the root, "/a/b.txt") are looked up in that folder
// ignoring case, as Dropbox does. Only the members the client calls; DownloadAsync and
// GetThumbnailAsync return the FileMetadata whose content the callers read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Dropbox.Api.Files
{
	/// <summary>
	/// The file operations of one client.
	/// </summary>
	public class FilesUserRoutes
	{
		private readonly string accessToken;
		private readonly string root;

		internal FilesUserRoutes(string accessToken, string root)
		{
			this.accessToken = accessToken;
			this.root = root;
		}

		/// <summary>
		/// The entries directly in the folder at path, not those of its sub folders.
		/// </summary>
		public Task<ListFolderResult> ListFolderAsync(string path, bool recursive = false, bool includeMediaInfo = false, bool includeDeleted = false, bool includeHasExplicitSharedMembers = false)
		{
			return Task.Run(() =>
			{
				var folder = Resolve(path);
				if (!Directory.Exists(folder))
					throw new ApiException("path/not_found/");

				var entries = new List<Metadata>();
				foreach (var directory in Directory.GetDirectories(folder).OrderBy(item => item, StringComparer.OrdinalIgnoreCase))
					entries.Add(new FolderMetadata(ToDropboxPath(directory)));
				foreach (var file in Directory.GetFiles(folder).OrderBy(item => item, StringComparer.OrdinalIgnoreCase))
					entries.Add(new FileMetadata(ToDropboxPath(file), file));

				return new ListFolderResult(entries);
			});
		}

		/// <summary>
		/// The file at path, whose content can then be read.
		/// </summary>
		public Task<FileMetadata> DownloadAsync(string path)
		{
			return Task.Run(() => GetFile(path));
		}

		/// <summary>
		/// The preview of the file at path; the local folder keeps no scaled copies, so the content
		/// is the file itself.
		/// </summary>
		public Task<FileMetadata> GetThumbnailAsync(string path)
		{
			return Task.Run(() => GetFile(path));
		}

		/// <summary>
		/// A link from which the file at path can be read directly.
		/// </summary>
		public Task<GetTemporaryLinkResult> GetTemporaryLinkAsync(string path)
		{
			return Task.Run(() =>
			{
				var file = GetFile(path);
				return new GetTemporaryLinkResult(new Uri(file.LocalPath).AbsoluteUri);
			});
		}

		/// <summary>
		/// Stores the body as the file at path (parent folders are created). As with Dropbox's
		/// default write mode (add, no autorename), a different file already at path is a
		/// conflict; the same content is accepted again.
		/// </summary>
		public Task<FileMetadata> UploadAsync(string path, Stream body = null)
		{
			return Task.Run(() =>
			{
				var file = Resolve(path);
				var content = new MemoryStream();
				if (body != null)
					body.CopyTo(content);
				if (Directory.Exists(file) || (File.Exists(file) && !File.ReadAllBytes(file).SequenceEqual(content.ToArray())))
					throw new ApiException("path/conflict/file/");

				Directory.CreateDirectory(Path.GetDirectoryName(file));
				File.WriteAllBytes(file, content.ToArray());
				return new FileMetadata(ToDropboxPath(file), file);
			});
		}

		private FileMetadata GetFile(string path)
		{
			var file = Resolve(path);
			if (!File.Exists(file))
				throw new ApiException("path/not_found/");
			return new FileMetadata(ToDropboxPath(file), file);
		}

		/// <summary>
		/// The local path of a Dropbox path; each part is matched ignoring case.
		/// </summary>
		private string Resolve(string path)
		{
			if (accessToken.Length == 0)
				throw new AuthException("No access token; sign in first.");

			Directory.CreateDirectory(root);
			var current = Path.GetFullPath(root);
			foreach (var part in (path ?? "").Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
			{
				if (part == "." || part == "..")
					throw new ApiException("path/malformed_path/");

				var match = Directory.Exists(current)
					? Directory.GetFileSystemEntries(current).FirstOrDefault(item => string.Equals(Path.GetFileName(item), part, StringComparison.OrdinalIgnoreCase))
					: null;
				current = match ?? Path.Combine(current, part);
			}
			return current;
		}

		private string ToDropboxPath(string localPath)
		{
			var relative = Path.GetRelativePath(Path.GetFullPath(root), localPath);
			return "/" + relative.Replace(Path.DirectorySeparatorChar, '/');
		}
	}

	/// <summary>
	/// The entries of a folder.
	/// </summary>
	public class ListFolderResult
	{
		public ListFolderResult()
			: this(new List<Metadata>())
		{
		}

		internal ListFolderResult(IList<Metadata> entries)
		{
			Entries = entries;
		}

		public IList<Metadata> Entries { get; private set; }
	}

	/// <summary>
	/// A file or folder entry.
	/// </summary>
	public abstract class Metadata
	{
		protected Metadata(string pathDisplay)
		{
			PathDisplay = pathDisplay;
			PathLower = pathDisplay.ToLowerInvariant();
			Name = pathDisplay.Substring(pathDisplay.LastIndexOf('/') + 1);
		}

		public string Name { get; private set; }
		public string PathDisplay { get; private set; }
		public string PathLower { get; private set; }

		public bool IsFile { get { return this is FileMetadata; } }
		public bool IsFolder { get { return this is FolderMetadata; } }
		public FileMetadata AsFile { get { return this as FileMetadata; } }
		public FolderMetadata AsFolder { get { return this as FolderMetadata; } }
	}

	/// <summary>
	/// A folder entry.
	/// </summary>
	public class FolderMetadata : Metadata
	{
		internal FolderMetadata(string pathDisplay)
			: base(pathDisplay)
		{
		}
	}

	/// <summary>
	/// A file entry; its content is read from the account folder.
	/// </summary>
	public class FileMetadata : Metadata
	{
		internal FileMetadata(string pathDisplay, string localPath)
			: base(pathDisplay)
		{
			LocalPath = localPath;
		}

		internal string LocalPath { get; private set; }

		public Task<byte[]> GetContentAsByteArrayAsync()
		{
			return File.ReadAllBytesAsync(LocalPath);
		}
	}

	/// <summary>
	/// A direct link to a file.
	/// </summary>
	public class GetTemporaryLinkResult
	{
		internal GetTemporaryLinkResult(string link)
		{
			Link = link;
		}

		public string Link { get; private set; }
	}

	/// <summary>
	/// An error answer of a file route, e.g. "path/not_found/".
	/// </summary>
	public class ApiException : Exception
	{
		public ApiException(string message)
			: base(message)
		{
		}
	}

	/// <summary>
	/// The call has no valid access token.
	/// </summary>
	public class AuthException : Exception
	{
		public AuthException(string message)
			: base(message)
		{
		}
	}
}
