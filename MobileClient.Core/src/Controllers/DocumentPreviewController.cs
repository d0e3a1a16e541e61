/*
 * Shows one document and offers loading it, opening it and mailing it as an attachment.
 * LoadDocumentAsync sets IsLoading on the main thread, hands the load to the document manager, and
 * on the main thread completes its own task with the file path or the load's exception. The open
 * and mail commands both require the document manager to report the document as present, and
 * otherwise throw a UserException with the "not loaded" message. The mail command reads the whole
 * file into memory and sends it with the row given at construction. CanExportByMail checks the
 * file extension against the parent view's "exportabledoctypes" list.
 */
using System.IO;
using System.Threading.Tasks;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Documents;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Fields;
using MobileClient.Core.Resources;
using MobileClient.Core.UICommands;
using MobileClient.Data;
using System.Linq;

namespace MobileClient.Core.Controllers
{
	/// <summary>
	///     View showing documents
	/// </summary>
	public class DocumentPreviewController : Controller
	{
        string caption;

        public Document Document { get; private set; }

        public DocumentListController DocumentListController { get; private set; }

		#region Attributes
		
	    private bool isLoading;
        private DataRow dataRow;

        /// <summary>Loads document</summary>
        /// <param name="forceReload">Reload online document</param>
        /// <returns>File Path</returns>
        public Task<string> LoadDocumentAsync(bool forceReload)
        {
            // Bridges the manager's task to a task that completes only after IsLoading has been
            // updated on the main thread.
            var signal = new TaskCompletionSource<string>();
            // Blocks until the main thread has set IsLoading, so the loading state is raised
            // before the load is started.
            ApplicationManager.OSManager.Run(() => IsLoading = true, ThreadType.MainThread).Wait();
            ApplicationManager.OSManager.ContinueWith(
                AppManager.DocumentManager.LoadDocumentAsync(Document, forceReload),
                task => {
					// Re-reads the state from the manager instead of setting false, so IsLoading
					// stays true while the manager still reports this document as loading.
					IsLoading = AppManager.DocumentManager.DocumentIsLoading(Document);
                    if (task.Exception == null)
                        signal.SetResult(task.Result);
                    else
                        signal.SetException(task.Exception);
                },
                ThreadType.MainThread);

            return signal.Task;
        }

        /// <summary>Is document loading</summary>
        public bool IsLoading 
		{
		    get { return isLoading; }
            private set
            {
                // Raises PropertyChanged only when the value really changes.
                if (isLoading == value)
                    return;

                isLoading = value;
                OnPropertyChanged("IsLoading");
            }
        }

        public CoreUICommand OpenDocumentCommand { get; private set; }
        public CoreUICommand SendDocumentMailCommand { get; private set; }
		#endregion

		#region Constructors

		/// <summary>Creates new instance of DocumentPreviewController</summary>
		public DocumentPreviewController(Document document, ApplicationManager appManager, Controller parentController, Field parentField)
            : this(document, null, null, appManager, parentController, parentField, null)
		{ }

		/// <summary>Creates new instance of DocumentPreviewController</summary>
        public DocumentPreviewController(Document document, DocumentListController documentListController, string caption, ApplicationManager appManager, Controller parentController, Field parentField, DataRow row)
            : base(appManager, parentController, parentField)
		{
            // Only the document is required. The list controller, caption and row may be null, as
            // the shorter constructor passes.
            if (document == null)
                throw new System.ArgumentNullException(nameof(document));

            Document = document;
            DocumentListController = documentListController;
            this.caption = caption;
            OpenDocumentCommand = new CoreUICommand(this,
				               c =>
				               {
				                   ValidateActionHandler();

				                   if (!AppManager.DocumentManager.DocumentExists(Document))
				                       throw new UserException(CoreResources.DocumentNotLoadedError);

                                   ActionHandler.ShowDocument(Document);
				               }
                             );
            SendDocumentMailCommand = new CoreUICommand(this,
                c =>
                {
                    ValidateActionHandler();

                    if (!AppManager.DocumentManager.DocumentExists(Document))
                        throw new UserException(CoreResources.DocumentNotLoadedError);

                    var mailHelper = new SendMailHelper();
                    // The file is copied fully into a byte array because the attachment holds its
                    // content as bytes.
                    var fileStream = ApplicationManager.OSManager.OpenFile(Document.FilePath, FileMode.Open, FileAccess.Read);
                    byte[] content;
                    using (var memoryStream = new MemoryStream())
                    {
                        fileStream.CopyTo(memoryStream);
                        content = memoryStream.ToArray();
                    }
                    var attachments = new[]
                    {
                        new AttachmentData(Path.GetFileName(Document.FilePath), content)
                    };
                    // dataRow is assigned after this lambda is built; it is read when the command
                    // runs, so it sees the row passed to the constructor.
                    mailHelper.Send(null, parentController as ViewController, null, dataRow, attachments);

                }
            );
            dataRow = row;
		}

		#endregion

		#region Properties

		public override string CaptionRow1
		{
			get
			{
                // A caption given at construction wins; otherwise the document's file name is
                // shown.
                if (caption != null)
                    return caption;
                else
                    return Document.FileName;
			}
		}

		#endregion

		public override object Icon
		{
		    get
		    {
		        // Null when the preview was not opened from a document list.
		        return this.DocumentListController?.Icon;
		    }
		}
        public bool CanExportByMail()
        {
            var viewController = this.ParentController as ViewController;
            if(viewController != null)
            {
                string[] docTypes = viewController.Definitions.GetArray("exportabledoctypes");
                // The extension is the text after the last '.', so "report.pdf" gives "pdf". A
                // name without a dot is compared whole, because LastIndexOf returns -1. The match
                // is exact, including case, and a missing list gives false.
                if(docTypes?.Contains(this.Document.FileName.Substring(this.Document.FileName.LastIndexOf('.') + 1)) == true)
                    return true;
            }
            return false;
        }
	}
}
