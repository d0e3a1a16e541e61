/*
 * Lists document rows and turns a selected row into a Document. Which row columns hold the file
 * name, settings, data and size is read from view definition keys. The settings text decides the
 * document kind: a URL document, a service document, or a blob read from the row. Selecting a row
 * opens a DocumentPreviewController, and a long press does nothing. DeleteDocumentCommand and the
 * DocumentsChanged event both go straight to the application's document manager.
 */
using System;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Documents;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.UICommands;
using MobileClient.Core.ViewModels;
using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
    /// <summary>
    ///     View showing documents
    /// </summary>
	public class DocumentListController : SectionListControllerBase<ListItemViewModel>
    {
        /// <summary>
        /// Chains to the second constructor with isVirtual false.
        /// </summary>
        internal DocumentListController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
            : this(view, false, appManager, parentController, parentField)
        {
		}

		/// <summary>Creates new instance of DocumentList</summary>
		/// <param name="view">View</param>
		/// <param name="isVirtual">Document data is virtual</param>
		[Obsolete]
        internal DocumentListController(MobileView view, bool isVirtual, ApplicationManager appManager, Controller parentController, Field parentField)
            : base(view, isVirtual, appManager, parentController, parentField)
		{
            // The command is enabled only for a non-null, non-Empty row, the same rows GetDocument
            // accepts, so an enabled command never hits its argument checks.
            DeleteDocumentCommand = new CoreUICommand<DataRow>(
				this,
				(c, p) => AppManager.DocumentManager.DeleteDocument(GetDocument(p)),
				(c, p) => p != null && p != DataRow.Empty
            	);
		}

	    private Document GetDocument(DataRow row)
        {
            if (row == null)
                throw new ArgumentNullException("row");
            if (row == DataRow.Empty)
                throw new ArgumentException("row");

            var filename = DataConverter.GetText(row, Definitions["FILENAMEFIELD"]);
            var fileSettingsString = DataConverter.GetText(row, Definitions["FILESETTINGSFIELD"]);
            // The settings column text is parsed as its own Definitions set.
            var fileSettings = new Definitions(fileSettingsString);

            // online url
            if (fileSettings["url"] != null)
                return new UrlDocument(AppManager.Application, filename, new Uri(fileSettings["url"]));

            // online service
            if (fileSettings["service"] != null)
                return new ServiceDocument(AppManager.Application, filename, fileSettings["service"]);

            // from database
            return new BlobDocument(AppManager.Application, filename, DataConverter.GetBlob(row, Definitions["DATAFIELD"]));
        }

        /// <summary>Document is cashed and available</summary>
        public bool DocumentExists(DataRow row)
        {
            // Builds a fresh Document from the row and asks the document manager whether it
            // already has it.
            return AppManager.DocumentManager.DocumentExists(GetDocument(row));
        }
        
        /// <summary>Document list changed</summary>
		public event EventHandler DocumentsChanged
		{
		    // Handlers are attached to the document manager's event, not stored here, so they stay
		    // attached until removed through this event.
		    add { this.AppManager.DocumentManager.DocumentsChanged += value; }
		    remove { this.AppManager.DocumentManager.DocumentsChanged -= value; }
		}

		#region Overrides

		protected override void RowSelected(DataRow row)
        {
			// The preview gets this list, which supplies its icon, and the row's title text as its
			// caption.
			var documentController = new DocumentPreviewController(this.GetDocument(row), this, this.GetTitleField().GetCaption(row), AppManager, this, null, row);
            ActionHandler.ShowController(documentController);
		}

		protected override void RowLongSelected(DataRow row)
		{
		}

        public override Field GetTitleField()
        {
            // The visible title comes from FILESCREENNAMEFIELD, while the document's file name
            // comes from FILENAMEFIELD.
            return new DocumentNameField(this, Definitions["FILESCREENNAMEFIELD"]);
        }

        public override Field GetSubtitleField()
        {
            // Without a FILESIZEFIELD definition no subtitle field is returned.
            if (Definitions["FILESIZEFIELD"] != null)
                return new DocumentSizeField(this, Definitions["FILESIZEFIELD"]);
            return null;
        }

        protected override ListItemViewModel CreateItem()
        {
            return new ListItemViewModel(this);
        }

        protected override void InitItem(ListItemViewModel item, DataRow row)
        {
            item.SetRow(row);
        }

		#endregion

		#region Commands

        public CoreUICommand<DataRow> DeleteDocumentCommand;

		#endregion
	}
}
