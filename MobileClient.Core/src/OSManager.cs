/*
 * Describes the platform layer that each OS implements: file system access, device details,
 * images, colors, hashing and the main-thread scheduler. On top of the abstract GetBasePath and
 * CombinePath it builds the folder layout of each application. It also wraps Task.Factory.StartNew
 * and ContinueWith, so work goes either to the platform's main-thread scheduler or to the default
 * thread-pool scheduler, chosen by ThreadType.
 */
using MobileClient.Core.Model;
using Talnolio.Common;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace MobileClient.Core
{
	public abstract class OSManager
	{
		public abstract bool IsTablet { get; }
		public abstract DisplayOrientation Orientation { get; }
		public abstract string ClientVersion { get; }
		public abstract string OsVersion { get; }

		public abstract string GetBasePath();
		public abstract string CombinePath(string path, params string[] s);
		public abstract Stream OpenFile(string path, FileMode fileMode, FileAccess fileAccess);
		public abstract void DeleteFile(string path);
		public abstract bool FileExists(string path);
		public abstract long FileSize(string path);
		public abstract string[] GetDirectories(string path);
		public abstract string[] GetFiles(string path);
		public abstract string[] GetFilesRecursive(string path);
		public abstract byte[] GetFileData(string path);
		public abstract Task<byte[]> GetFileDataAsync(string path);
		public abstract void CreateDirectory(string path);
		public abstract void DeleteDirectory(string path);
		public abstract void ClearDirectory(string path);
		public abstract bool DirectoryExists(string path);

		public abstract Stream DownloadFile(Uri uri);

		public abstract string GetMachineType();
		public abstract string GetMachineIdentifier();
		public abstract string GetMachineName();
		public abstract object GetImageAsset(string name);
		public abstract object GetImageFile(string path);
		public abstract object GetImageBlob(byte[] data);
		public abstract object GetColor(string colorString);

		public abstract bool IsControllerSupported(Type controllerType);
		public abstract TaskScheduler GetMainTaskScheduler();
		public abstract void Sleep(TimeSpan timeout);
		public abstract string GetTimeZoneId();
		public abstract void ConsoleWriteLine(string value);
		public abstract byte[] GetMD5(byte[] data);

		/// <summary>
		/// Builds paths recursively from the application ID. Root is base/ID; Database, Logs,
		/// Resources and Documents sit under Root, and Fileshare and Sync sit under Documents.
		/// Example: base "/data" and ID "app1" give Fileshare = "/data/app1/Documents/Fileshare",
		/// with the separator chosen by CombinePath. Any other enum value throws
		/// NotSupportedException.
		/// </summary>
		public virtual string GetAppPath(Model.MCApplication application, ApplicationPath path)
		{
			if (application == null) throw new ArgumentNullException("application");

			switch (path)
			{
				case ApplicationPath.Root:
					return CombinePath(GetBasePath(), application.ID);
				case ApplicationPath.Database:
					return CombinePath(GetAppPath(application, ApplicationPath.Root), "Database");
				case ApplicationPath.Logs:
					return CombinePath(GetAppPath(application, ApplicationPath.Root), "Logs");
				case ApplicationPath.Resources:
					return CombinePath(GetAppPath(application, ApplicationPath.Root), "Resources");
				case ApplicationPath.Documents:
					return CombinePath(GetAppPath(application, ApplicationPath.Root), "Documents");
				case ApplicationPath.Fileshare:
					return CombinePath(GetAppPath(application, ApplicationPath.Documents), "Fileshare");
				case ApplicationPath.Synchronization:
					return CombinePath(GetAppPath(application, ApplicationPath.Documents), "Sync");
				default:
					throw new NotSupportedException();
			}
		}

		public string GetBasePath(params string[] s)
		{
			// This call resolves to the abstract parameterless GetBasePath, not back to this
			// method, because C# prefers a candidate that needs no params expansion.
			return CombinePath(GetBasePath(), s);
		}

		public string GetAppPath(Model.MCApplication application, ApplicationPath path, params string[] s)
		{
			if (application == null) throw new ArgumentNullException("application");

			// Resolves to the two-argument virtual GetAppPath, so an override of that method also
			// changes the paths built here.
			return CombinePath(GetAppPath(application, path), s);
		}

		public Task RunOnMainThread(Action action)
		{
			if (action == null) throw new ArgumentNullException("action");

			return Run(action, ThreadType.MainThread);
		}

		public Task RunOnBackgroundThread(Action action)
		{
			if (action == null) throw new ArgumentNullException("action");

			return Run(action, ThreadType.BackgroundThread);
		}

		/// <summary>
		/// Maps MainThread to the platform scheduler and BackgroundThread to TaskScheduler.Default,
		/// the thread pool. Any other value throws a plain Exception.
		/// </summary>
		private TaskScheduler GetScheduler(ThreadType threadType)
		{
			switch (threadType)
			{
				case ThreadType.MainThread:
					return GetMainTaskScheduler();
				case ThreadType.BackgroundThread:
					return TaskScheduler.Default;
				default:
					throw new Exception(string.Format("Invalid thread type: {0}", threadType));
			}
		}

		public Task Run(Action action, ThreadType threadType)
		{
			if (action == null) throw new ArgumentNullException("action");

			// The scheduler is passed explicitly so the ambient TaskScheduler.Current of the
			// caller is not used.
			return Task.Factory.StartNew(action, CancellationToken.None, TaskCreationOptions.None, GetScheduler(threadType));
		}

		public Task<TResult> Run<TResult>(Func<TResult> action, ThreadType threadType)
		{
			if (action == null) throw new ArgumentNullException("action");

			return Task.Factory.StartNew(action, CancellationToken.None, TaskCreationOptions.None, GetScheduler(threadType));
		}

		public Task Run(Func<Task> action, ThreadType threadType)
		{
			if (action == null) throw new ArgumentNullException("action");

			// For a Func<Task>, StartNew returns a Task<Task> that completes as soon as the
			// delegate returns its task. Unwrap gives a task that completes only when that inner
			// asynchronous work finishes, and it carries the inner work's faults.
			return Run<Task>(action, threadType).Unwrap();
		}

		public Task<TResult> Run<TResult>(Func<Task<TResult>> action, ThreadType threadType)
		{
			if (action == null) throw new ArgumentNullException("action");

			return Run<Task<TResult>>(action, threadType).Unwrap();
		}

		public Task ContinueWith(Task task, Action<Task> action, ThreadType threadType)
		{
			if (task == null) throw new ArgumentNullException("task");
			if (action == null) throw new ArgumentNullException("action");

			// No TaskContinuationOptions are passed, so the action runs whatever the outcome of
			// the antecedent, and the action has to check the task's status or exception itself.
			return task.ContinueWith(action, GetScheduler(threadType));
		}

		public Task ContinueWith<TResult>(Task<TResult> task, Action<Task<TResult>> action, ThreadType threadType)
		{
			if (task == null) throw new ArgumentNullException("task");
			if (action == null) throw new ArgumentNullException("action");

			return task.ContinueWith(action, GetScheduler(threadType));
		}

		public Task<TResult> ContinueWith<TResult>(Task task, Func<Task, TResult> action, ThreadType threadType)
		{
			if (task == null) throw new ArgumentNullException("task");
			if (action == null) throw new ArgumentNullException("action");

			return task.ContinueWith(action, GetScheduler(threadType));
		}

		public Task<TNewResult> ContinueWith<TResult, TNewResult>(Task<TResult> task, Func<Task<TResult>, TNewResult> action, ThreadType threadType)
		{
			if (task == null) throw new ArgumentNullException("task");
			if (action == null) throw new ArgumentNullException("action");

			return task.ContinueWith(action, GetScheduler(threadType));
		}

		/// <summary>
		/// With wait set to true this blocks until the action ends, and Wait rethrows a failure of
		/// the action wrapped in an AggregateException.
		/// </summary>
		public void RunOnBackgroundThread(Action action, bool wait)
		{
			if (action == null) throw new ArgumentNullException("action");

			var task = RunOnBackgroundThread(action);
			if (wait)
				task.Wait();
		}

		public void RunOnMainThread(Action action, bool wait)
		{
			if (action == null) throw new ArgumentNullException("action");

			var task = RunOnMainThread(action);
			if (wait)
				task.Wait();
		}

		/// <summary>
		/// Does nothing by default; platforms that can keep the device awake override this and
		/// EnableSleepTimer.
		/// </summary>
		public virtual void DisableSleepTimer()
		{
		}

		public virtual void EnableSleepTimer()
		{
		}

		[Obsolete("Use GetAppPath(MCApplication application, ApplicationPath path, params string[] s)")]
		public string GetPath(MCApplication application, ApplicationPath basePath, params string[] s)
		{
			if (application == null) throw new ArgumentNullException("application");
			// Forwards unchanged to the three-argument GetAppPath.
			return GetAppPath(application, basePath, s);
		}
	}
}
