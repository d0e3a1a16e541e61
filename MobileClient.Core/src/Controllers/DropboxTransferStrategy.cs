/*
 * Wraps a Dropbox API client behind IFileTransferStrategy for listing, uploading, downloading,
 * thumbnails and temporary streaming links. Each instance builds its client from the access token
 * stored in the security manager at construction, so a token saved later only reaches new
 * instances. SetToken stores a token and raises OnTokenChange so holders can rebuild their
 * instance. The static redirect URI and state are shared with the OAuth login in
 * FileshareController.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Dropbox.Api;
using Dropbox.Api.Files;
using MobileClient.Core.Files;
using MobileClient.Core.Model;

namespace MobileClient.Core.Controllers
{
    public class DropboxTransferStrategy: IFileTransferStrategy
    {
        private DropboxClient Client;
        internal static readonly Uri RedirectUri = new Uri("http://localhost");
        /// <summary>
        /// Random per process, created once when the class is first used, and passed as the OAuth
        /// state.
        /// </summary>
        internal static readonly string OAuth2State = Guid.NewGuid().ToString("N");

        public static Action OnTokenChange;

        #region init
        public DropboxTransferStrategy(MCApplication application)
        {
            Client = new DropboxClient(DropboxTransferStrategy.Token(application));
        }
        #endregion


        #region access token

        /// Get access token from ISecurityManager
        internal static string Token(MCApplication application)
        {
            return ApplicationManager.SecurityManager.ValueForKey(TokenKey(application));
        }

        /// Set access token
        internal static void SetToken(MCApplication application, string token)
        {
            ApplicationManager.SecurityManager.SetValueForKey(TokenKey(application), token);
            // Subscribers such as each UploadManager replace their strategy here, so later uploads
            // use the new token.
            OnTokenChange();
        }

        internal static string TokenKey(MCApplication application)
        {
            // Keyed per application, e.g. ProductKey "ABC" gives the key "dropboxABC", so each app
            // keeps its own token.
            return "dropbox" + application.ProductKey;
        }
        #endregion


        #region operations

        /// Tries to get a list of metadata of all elements from path
        public async Task<ListFolderResult> ContentsOfFolder(string path)
        {
            try
            {
                // Only network failures (WebException) are caught and turned into an empty result;
                // other errors reach the caller.
                return await Client.Files.ListFolderAsync(path, false, true, false, false);
            }
            catch (System.Net.WebException)
            {
                return new ListFolderResult();
            }
        }

        public async Task<bool> UploadFileToFolder(string path, FileSystemFile file)
        {
            using (var body = new System.IO.MemoryStream(file.Data()))
            {
                await Client.Files.UploadAsync(path, body: body);
            }
            // Reports true whenever UploadAsync finishes; any failure surfaces as an exception
            // instead of false.
            return true;
        }

        /// Downloads the content of the file at path
        public async Task<byte[]> FileData(string path)
        {
            var fileDownload = await Client.Files.DownloadAsync(path);
            return await fileDownload.GetContentAsByteArrayAsync();
        }

        //// Get a thumbnail of a given file or folder
        public async Task<byte[]> GetThumbnailAsync(string path)
        {
            var fileDownload = await Client.Files.GetThumbnailAsync(path);
            return await fileDownload.GetContentAsByteArrayAsync();
        }

        public Task<bool> CreateFolder(string path, string name)
        {
            throw new NotSupportedException();
        }


        #endregion

        #region Streaming

        /// Get a streamable url for a dropbox file
        /// @param file Metadata of the current document
        /// @returns Direct URL to stream file
        public async Task<Uri> GetFileUriAsync(FileMetadata file)
        {
            // The link is temporary, so the returned URI is meant for immediate streaming rather
            // than for storing.
            var link = await Client.Files.GetTemporaryLinkAsync(file.PathLower);
            return new Uri(link.Link);
        }


        #region Destructor

        ~DropboxTransferStrategy()
        {
            Client?.Dispose();
        }
        #endregion

        #endregion
    }
}
