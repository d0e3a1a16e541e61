/*
 * Browses a Dropbox folder alongside the local Documents directory. On construction it reads the
 * root-folder and app-key column names from the view definitions and lists local entries; once
 * data loads it either starts a token-based OAuth login or fetches the folder listing. Listings
 * run in the background through DropboxTransferStrategy and reach the UI through ResultsChanged,
 * and reconnecting while shown fetches again. Selecting a Dropbox folder pushes a new controller
 * of the same view for that path, a Dropbox file opens a preview from a temporary link, and local
 * files are read fully into memory for preview.
 */
using MobileClient.Core.Extensions;
using MobileClient.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Commands;
using MobileClient.Core.Model;
using MobileClient.Core.Connections;
using System.Threading.Tasks;
using MobileClient.Core.Fields;
using MobileClient.Core.Controllers.Abstract;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;
using Newtonsoft.Json;
using System.Net.Http;
using Dropbox.Api.Files;
using Dropbox.Api;
using MobileClient.Core.Files;
using MobileClient.Core.Documents;
using System.Net.Http.Headers;

namespace MobileClient.Core.Controllers
{
    /// <summary>
    /// Controller to work with dropbox fileshare
    /// </summary>
    public class FileshareController : DataController
    {

        #region property

        /// <summary>
        /// Last listing fetched; replaced on every fetch.
        /// </summary>
        public ListFolderResult DropboxResult;

        #endregion

        #region private properties

        /// <summary>
        /// Set once the login controller is shown, so later data loads fetch instead of opening the
        /// login again.
        /// </summary>
        private bool AllowBack = false;

        #endregion

        #region initialization

        private String rootFolderField;

        private String appKeyField;

        internal FileshareController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
            : base(view, false, appManager, parentController, parentField)
        {
            // Both definitions name columns of the first data row; a missing one stops
            // construction with ArgumentException.
            rootFolderField = Definitions["rootfolderfield"];
            if (string.IsNullOrEmpty(rootFolderField))
            {
                throw new ArgumentException("rootfolderfield needs to be provided");
            }

            appKeyField = Definitions["appkeyfield"];
            if (string.IsNullOrEmpty(appKeyField))
            {
                throw new ArgumentException("appKeyField needs to be provided");
            }

            String docsPath = ApplicationManager.OSManager.GetAppPath(appManager.Application, ApplicationPath.Documents);
            // Directories are added before files, so folders precede files in DirectoryContents.
            DirectoryContents.AddRange(ApplicationManager.OSManager.GetDirectories(docsPath));
            DirectoryContents.AddRange(ApplicationManager.OSManager.GetFiles(docsPath));

            DataLoadedEvent += (sender, e) => {
                if (Table != null)
                {
                    DataRow row = Table.Rows.FirstOrDefault();
                    // Only an empty path is filled from the root column, so a path already set is
                    // kept.
                    if (row != null && FolderPath.Equals(""))
                    {
                        FolderPath = row[rootFolderField] as string;
                    }

                    // An empty stored token starts the login with the row's app key, unless the
                    // login was already shown; any other token, including null, goes to the fetch,
                    // which itself returns early on null.
                    if (DropboxTransferStrategy.Token(ApplicationManager.Current.Application) == "" && !AllowBack)
                    {
                        if (row != null)
                        {
                            Authenticate(row[appKeyField] as string);
                        }
                    }
                    else
                    {
                        UpdateUI();
                    }
                }
            };
        }
        #endregion

        /// <summary>
        /// The folder is fetched again whenever the device reconnects while the controller is
        /// shown; the handler is removed on hide, so closed controllers are not kept alive.
        /// </summary>
        protected override void OnShowOverride()
        {
            base.OnShowOverride();
            CrossConnectivity.Current.ConnectivityChanged += ConnectivityChanged;
        }

        protected override void OnHideOverride()
        {
            base.OnHideOverride();
            CrossConnectivity.Current.ConnectivityChanged -= ConnectivityChanged;
        }

        private void ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            if (e.IsConnected)
            {
                ApplicationManager.OSManager.Run(FetchFolderContentsAsync, ThreadType.BackgroundThread);
            }
        }

        #region Interaction with Dropbox API

        public Action<ListFolderResult> ResultsChanged;

        /// <summary>
        /// Dropbox path listed by this controller; empty until set from the first row or by
        /// DrillDown.
        /// </summary>
        internal string FolderPath = "";

        private void UpdateUI()
        {
            ApplicationManager.OSManager.Run(FetchFolderContentsAsync, ThreadType.BackgroundThread);
        }

        public async Task FetchFolderContentsAsync()
        {
            await FetchFolderContentsAsync(FolderPath);
        }

        public async Task FetchFolderContentsAsync(string path)
        {
            // Without a stored token nothing is fetched and ResultsChanged is not raised.
            if (DropboxTransferStrategy.Token(AppManager.Application) == null) {
                return;
            }

            DropboxTransferStrategy strategy = new DropboxTransferStrategy(AppManager.Application);
            await System.Threading.Tasks.Task.Delay(3000);
            DropboxResult = await strategy.ContentsOfFolder(path);
            // When the fetch is started by UpdateUI or ConnectivityChanged, this is raised on a
            // background thread.
            ResultsChanged.Invoke(DropboxResult);
        }

        /// <summary>
        /// Either drill down or download and show the given element
        /// </summary>
        /// <param name="item">The element to handle in detail</param>
        public void Get(Metadata item)
        {
            // Folder => drill down
            if (item.IsFolder)
            {
                // PathDisplay keeps the user's casing, and DrillDown also uses it as the new
                // controller's caption.
                DrillDown(item.AsFolder.PathDisplay);
            }
            else if (item.IsFile)
            {
                // The temporary link is fetched and the preview shown from the main thread.
                ApplicationManager.OSManager.Run(async () => {
                    await ShowFileAsync(item.AsFile);
                }, ThreadType.MainThread);
            }
        }

        /// <summary>
        /// Load and show the given local element
        /// </summary>
        /// <param name="item">The element to handle in detail</param>
        public void Get(FileSystemElement item)
        {
            ApplicationManager.OSManager.Run(() => { 
                
                // The whole file is read into memory before the preview is built.
                byte[] content = ApplicationManager.OSManager.GetFileData(item.AbsolutePath); 
                var preview = new DocumentPreviewController(new BlobDocument(ApplicationManager.Current.Application, 
                    item.AbsolutePath, content), AppManager, this, null);
                this.ActionHandler.ShowController(preview);
            }, ThreadType.MainThread);
        }

        private void DrillDown (string path, List<string> sections = null){

            using (IConnection connection = CreateConfigConnection())
            {
                // The view is loaded again by id and its caption set to the folder path before the
                // child controller is built from it.
                MobileView tableView = new GetViewCommand().GetView(connection, this.View.Id);
                tableView.Caption = path;

                FileshareController newTableController = ArchitectureHelper.CreateTargetController(this, this.ParentField, tableView) as FileshareController;

                // Uses the first row of this controller's table, so the table must hold at least
                // one row.
                ArchitectureHelper.InitTargetController(this, newTableController, this.Table.Rows[0]);

                // The child lists this path; its data-load handler fills FolderPath only while it
                // is empty.
                newTableController.FolderPath = path;

                this.ActionHandler.ShowController(newTableController);
            }
        }

        private async Task ShowFileAsync(FileMetadata item)
        {
            DropboxTransferStrategy strategy = new DropboxTransferStrategy(AppManager.Application);
            Uri uri = await strategy.GetFileUriAsync(item);
           
            var preview = new DocumentPreviewController(new UrlDocument(AppManager.Application, item.PathDisplay, uri), AppManager, this, null);
            this.ActionHandler.ShowController(preview);
        }

        #endregion

        #region main

        /// <summary>
        /// Local Documents entries, directories first then files, filled once in the constructor.
        /// </summary>
        public List<string> DirectoryContents = new List<string>();

        /// <summary>
        /// Two section titles: the Dropbox listing and the local entries.
        /// </summary>
        public List<string> Sections = new List<string> { "Dropbox", "Local" };

        #endregion

        #region "old" authentication

        private void Authenticate(String appKey)
        {
            // The Token response type returns the access token in the redirect URI fragment, which
            // ParseTokenFragment reads below.
            Uri authorizeUri = DropboxOAuth2Helper.GetAuthorizeUri(OAuthResponseType.Token, appKey, DropboxTransferStrategy.RedirectUri, DropboxTransferStrategy.OAuth2State);
            DropboxWebController controller = new DropboxWebController(View, ApplicationManager.Current, this);
            controller.ResponseReceived += uri =>
            {
                // Responses not aimed at the redirect URI, compared case-insensitively, are
                // ignored.
                if (!uri.ToString().StartsWith(DropboxTransferStrategy.RedirectUri.ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
                try
                {
                    string accessToken = DropboxOAuth2Helper.ParseTokenFragment(uri).AccessToken;

                    // Only a token different from the stored one is saved, and only then does the
                    // login controller close.
                    if (!DropboxTransferStrategy.Token(AppManager.Application).Equals(accessToken))
                    {
                        DropboxTransferStrategy.SetToken(AppManager.Application, accessToken);
                        ActionHandler.GoBack();
                    }
                }
                catch (ArgumentException ex)
                {
                    // A response that cannot be parsed as a token goes to the error service and
                    // leaves the stored token unchanged.
                    AppManager.ErrorService.HandleException(ex, true);
                }
            };
            controller.Url = authorizeUri;
            ActionHandler.ShowController(controller);
            AllowBack = true;
        }
        #endregion

    }
}
