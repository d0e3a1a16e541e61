/*
 * Writes documents to local files on a background thread and tracks which file paths are being
 * written. This keeps a path from being written twice at once, and a path being written does not
 * count as existing. Loads that write a file, whether they succeed or fail, and deletions raise
 * DocumentsChanged on the main thread.
 */
using MobileClient.Core.Exceptions;
using Talnolio.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace MobileClient.Core.Documents
{
	public class DocumentManager
	{
		private ApplicationManager appManager;
		/// <summary>
		/// Holds the paths currently being written; every access locks on the list because loads
		/// run on background threads.
		/// </summary>
		private List<string> documentsSaving = new List<string>();

		public event EventHandler DocumentsChanged;

		public DocumentManager(ApplicationManager appManager)
		{
			if (appManager == null) throw new ArgumentNullException("appManager");

			this.appManager = appManager;
		}

		protected void OnDocumentsChanged()
		{
			if (this.DocumentsChanged != null)
				this.DocumentsChanged(this, EventArgs.Empty);
		}

		public bool DocumentExists(Document document)
		{
			if (document == null) throw new ArgumentNullException("document");

			if (this.DocumentIsLoading(document)) return false;

			return ApplicationManager.OSManager.FileExists(document.FilePath);
		}

		public bool DocumentIsLoading(Document document)
		{
			if (document == null) throw new ArgumentNullException("document");

			lock (this.documentsSaving)
				return documentsSaving.Contains(document.FilePath);
		}

		public Task<string> LoadDocumentAsync(Document document, bool forceReload)
		{
			if (document == null) throw new ArgumentNullException("document");

			var completionSource = new TaskCompletionSource<string>();

			// An existing file is reused unless forceReload is set; in that case the task is
			// returned already completed with the path.
			if (forceReload || !this.DocumentExists(document))
			{
				ApplicationManager.OSManager.Run(() =>
					{ 
						try
						{
							lock (this.documentsSaving)
							{
								// A second load of the same path faults its own task with a
								// UserException through the outer catch. That skips
								// DocumentsChanged and leaves the first load running.
								if (documentsSaving.Contains(document.FilePath))
									throw new Exceptions.UserException(Resources.CoreResources.DocumentAlreadyLoading);
								documentsSaving.Add(document.FilePath);
							}
						
							try
							{
								using (var stream = ApplicationManager.OSManager.OpenFile(document.FilePath, FileMode.Create, FileAccess.Write))
								{
									document.SaveDocument(stream);
								}

								// The path is released before the result is set, so continuations
								// already see the file as existing.
								lock (this.documentsSaving)
									documentsSaving.Remove(document.FilePath);

								completionSource.SetResult(document.FilePath);
							}
							catch (Exception ex)
							{
								try
								{
									// Removes the partly written file. A failure to delete is
									// ignored, so the task reports the original error.
									ApplicationManager.OSManager.DeleteFile(document.FilePath);
								}
								catch (Exception)
								{}

								lock (this.documentsSaving)
									documentsSaving.Remove(document.FilePath);

								completionSource.SetException(ex);
							}

							ApplicationManager.OSManager.Run(() => 
							{
								this.OnDocumentsChanged();
								}, ThreadType.MainThread);
						}
						catch (Exception ex)
						{
							completionSource.SetException(ex);
						}
					}, ThreadType.BackgroundThread);
			}
			else
			{
				completionSource.SetResult(document.FilePath);
			}

			return completionSource.Task;
		}

		public void DeleteDocument(Document document)
		{
			if (document == null) throw new ArgumentNullException("document");

			ApplicationManager.OSManager.DeleteFile(document.FilePath);

			ApplicationManager.OSManager.Run(() => { this.OnDocumentsChanged(); }, ThreadType.MainThread);
		}


	}
}
