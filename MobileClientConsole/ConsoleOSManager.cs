using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using MobileClient.Core;

namespace MobileClientConsole
{
	/// <summary>
	/// Files under the data folder, this machine's facts, the console's main thread, MD5 and
	/// downloads over HTTP.
	/// </summary>
	public class ConsoleOSManager : OSManager
	{
		private static readonly HttpClient httpClient = new HttpClient();

		private readonly string basePath;
		private readonly MainThread mainThread;
		private readonly TextWriter log;
		private string machineIdentifier;

		/// <summary>
		/// basePath is the data folder (created if missing); log receives ConsoleWriteLine output.
		/// </summary>
		public ConsoleOSManager(string basePath, MainThread mainThread, TextWriter log)
		{
			if (basePath == null) throw new ArgumentNullException("basePath");
			if (mainThread == null) throw new ArgumentNullException("mainThread");
			if (log == null) throw new ArgumentNullException("log");

			this.basePath = Path.GetFullPath(basePath);
			this.mainThread = mainThread;
			this.log = log;
			Directory.CreateDirectory(this.basePath);
		}

		public override bool IsTablet
		{
			get { return false; }
		}

		public override DisplayOrientation Orientation
		{
			get { return DisplayOrientation.Portrait; }
		}

		public override string ClientVersion
		{
			get { return typeof(ApplicationManager).Assembly.GetName().Version.ToString(); }
		}

		public override string OsVersion
		{
			get { return Environment.OSVersion.VersionString; }
		}

		public override string GetBasePath()
		{
			return basePath;
		}

		public override string CombinePath(string path, params string[] s)
		{
			return Path.Combine(new[] { path }.Concat(s ?? new string[0]).ToArray());
		}

		public override Stream OpenFile(string path, MobileClient.Core.FileMode fileMode, MobileClient.Core.FileAccess fileAccess)
		{
			// Both enums carry the values of their System.IO namesakes.
			return new FileStream(path, (System.IO.FileMode)fileMode, (System.IO.FileAccess)fileAccess);
		}

		public override void DeleteFile(string path)
		{
			File.Delete(path);
		}

		public override bool FileExists(string path)
		{
			return File.Exists(path);
		}

		public override long FileSize(string path)
		{
			return new FileInfo(path).Length;
		}

		public override string[] GetDirectories(string path)
		{
			return Directory.GetDirectories(path);
		}

		public override string[] GetFiles(string path)
		{
			return Directory.GetFiles(path);
		}

		public override string[] GetFilesRecursive(string path)
		{
			return Directory.GetFiles(path, "*", SearchOption.AllDirectories);
		}

		public override byte[] GetFileData(string path)
		{
			return File.ReadAllBytes(path);
		}

		public override Task<byte[]> GetFileDataAsync(string path)
		{
			return File.ReadAllBytesAsync(path);
		}

		public override void CreateDirectory(string path)
		{
			Directory.CreateDirectory(path);
		}

		public override void DeleteDirectory(string path)
		{
			if (Directory.Exists(path))
				Directory.Delete(path, true);
		}

		public override void ClearDirectory(string path)
		{
			var directory = new DirectoryInfo(path);
			if (!directory.Exists)
				return;

			foreach (var file in directory.GetFiles())
				file.Delete();
			foreach (var subdirectory in directory.GetDirectories())
				subdirectory.Delete(true);
		}

		public override bool DirectoryExists(string path)
		{
			return Directory.Exists(path);
		}

		/// <summary>
		/// The whole response is read, so the returned stream holds no connection open.
		/// </summary>
		public override Stream DownloadFile(Uri uri)
		{
			if (uri == null) throw new ArgumentNullException("uri");

			// Links to files on this device (the Dropbox stand-in's temporary links) are read directly.
			if (uri.IsFile)
				return new MemoryStream(File.ReadAllBytes(uri.LocalPath));
			return new MemoryStream(httpClient.GetByteArrayAsync(uri).GetAwaiter().GetResult());
		}

		/// <summary>
		/// The console stands in for the phone, so it reports the phone's machine type.
		/// </summary>
		public override string GetMachineType()
		{
			return Constants.MachineTypeAndroid;
		}

		/// <summary>
		/// A random identifier made on first use and kept in the data folder (file machine-id).
		/// </summary>
		public override string GetMachineIdentifier()
		{
			if (machineIdentifier == null)
			{
				var path = Path.Combine(basePath, "machine-id");
				if (File.Exists(path))
					machineIdentifier = File.ReadAllText(path).Trim();
				if (string.IsNullOrEmpty(machineIdentifier))
				{
					machineIdentifier = Guid.NewGuid().ToString();
					File.WriteAllText(path, machineIdentifier);
				}
			}
			return machineIdentifier;
		}

		public override string GetMachineName()
		{
			return Environment.MachineName;
		}

		/// <summary>
		/// A console shows no images; the name stands for the asset.
		/// </summary>
		public override object GetImageAsset(string name)
		{
			return name;
		}

		public override object GetImageFile(string path)
		{
			return path;
		}

		public override object GetImageBlob(byte[] data)
		{
			return data;
		}

		/// <summary>
		/// A console has no colours; the colour text stands for the colour.
		/// </summary>
		public override object GetColor(string colorString)
		{
			return colorString;
		}

		/// <summary>
		/// Every controller is shown: the known kinds with their own screens, the rest with
		/// caption and commands.
		/// </summary>
		public override bool IsControllerSupported(Type controllerType)
		{
			return true;
		}

		public override TaskScheduler GetMainTaskScheduler()
		{
			return mainThread.Scheduler;
		}

		public override void Sleep(TimeSpan timeout)
		{
			Thread.Sleep(timeout);
		}

		public override string GetTimeZoneId()
		{
			return TimeZoneInfo.Local.Id;
		}

		public override void ConsoleWriteLine(string value)
		{
			lock (log)
			{
				log.WriteLine(value);
			}
		}

		public override byte[] GetMD5(byte[] data)
		{
			return MD5.HashData(data);
		}
	}
}
