/*
 * Uploads the files waiting in the app's Fileshare folder to Dropbox whenever the device
 * reconnects or UploadOfflineFiles is called. The folder on disk is the queue: each pass rebuilds
 * QueuedFiles from it, and a file is deleted locally once its upload succeeds, so it drops out of
 * the next rebuild. One pass dequeues up to MaxNumberOfSimultaneousUploads files through a
 * recursion between ProcessUploadAsync and UploadFileToFolderAsync. Both methods share
 * CurrentNumberOfUploads as the slot count. The strategy is rebuilt whenever a new Dropbox token
 * is stored.
 */
using MobileClient.Core.Commands;
using MobileClient.Core.Files;
using MobileClient.Core.Model;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dropbox.Api.Files;
using Dropbox.Api;
using System.Net;

namespace MobileClient.Core.Controllers
{
    /// <summary>
    /// Manages offline uploads of a client
    /// </summary>
    public class UploadManager
    {

        #region consts
        const int timeBetweenRetriesDefault = 10000;
        #endregion

        #region init

        MCApplication app;

        public Action<Queue<FileSystemFile>> QueuedFilesChanged;
        public Queue<FileSystemFile> QueuedFiles;

        /// <summary>
        /// Files dequeued in the current recursion and not yet finished; subtracted from the
        /// maximum to give the free slots.
        /// </summary>
        uint CurrentNumberOfUploads = 0;
        public uint MaxNumberOfSimultaneousUploads = 5;
        public double TimeBetweenRetries;

        public Action FileUploaded;

        public UploadManager(ApplicationManager manager, double timeBetweenRetries = timeBetweenRetriesDefault, uint maxNumberOfSimultaneousUploads = 5)
        {

            // Zero or negative values fall back to 10000 ms, e.g. 0 gives 10000 while 2500 stays
            // 2500.
            TimeBetweenRetries = timeBetweenRetries <= 0 ? timeBetweenRetriesDefault : timeBetweenRetries;
            MaxNumberOfSimultaneousUploads = maxNumberOfSimultaneousUploads;

            DropboxTransferStrategy.OnTokenChange += () =>
            {
                Strategy = new DropboxTransferStrategy(ApplicationManager.Current.Application);
            };


            CrossConnectivity.Current.ConnectivityChanged += (sender, e) =>
            {
                if (e.IsConnected)
                {
                    ApplicationManager.OSManager.Run(UploadOfflineFiles, ThreadType.BackgroundThread);
                }
            };

            app = manager.Application;

            Strategy = new DropboxTransferStrategy(app);
        }
        #endregion

        #region Running

        /**
            * Tries to upload all offline files
            */
        public async Task UploadOfflineFiles()
        {
            // A call while a pass is running returns at once; the running pass picks up new files
            // when it rebuilds the queue.
            if (IsUploading == true)
            {
                return;
            }

            IsUploading = true;
            FilesToUpload();

            if (CrossConnectivity.Current.IsConnected)
            {

                // Passes repeat while files remain, but stop after a pass in which nothing
                // uploaded or on any exception.
                while (QueuedFiles.Count > 0)
                {
                    try
                    {
                        uploadedInPass = false;
                        await ProcessUploadAsync(MaxNumberOfSimultaneousUploads - CurrentNumberOfUploads);
                        FilesToUpload();
                        if (!uploadedInPass)
                        {
                            break;
                        }

                    }
                    catch
                    {
                        break;
                    }
                }
            }

            IsUploading = false;
            return;
        }

        private async Task ProcessUploadAsync(uint remainingUploadSlots)
        {
            // Ends the recursion when no slot is free or nothing is left to take.
            if (remainingUploadSlots <= 0 || QueuedFiles.Count == 0)
            {

                return;
            }

            FileSystemFile file = QueuedFiles.Dequeue();

            try
            {
                // Before sending this file, UploadFileToFolderAsync takes a slot and recurses to
                // dequeue and finish the next file, so the last file dequeued uploads first. With
                // a maximum of 5 and nothing running, files A to E are dequeued at 5, 4, 3, 2 and
                // 1 free slots and the call at 0 returns; then E, D, C, B and A upload in turn.
                if (await UploadFileToFolderAsync(file, Strategy))
                {
                    // Deleting the local copy is what removes the file from the queue on the next
                    // rebuild.
                    ApplicationManager.OSManager.DeleteFile(file.AbsolutePath);
                    uploadedInPass = true;

                    // We wait a bit till the file really has been saved
                    await System.Threading.Tasks.Task.Delay(5000);
                    FileUploaded?.Invoke();
                    QueuedFilesChanged?.Invoke(QueuedFiles);
                }
                else
                {
                    // A file that fails to upload goes to the back of the queue and is tried again
                    // after TimeBetweenRetries.
                    QueuedFiles.Enqueue(file);
                    await System.Threading.Tasks.Task.Delay(TimeSpan.FromMilliseconds(TimeBetweenRetries));
                    return;
                }
            }
            catch (WebException e)
            {
                // A network failure puts the file back and rethrows, which ends the whole pass in
                // UploadOfflineFiles.
                QueuedFiles.Enqueue(file);
                throw e;
            }
            
        }

        private async Task<bool> UploadFileToFolderAsync(FileSystemFile file, IFileTransferStrategy strategy)
        {
            CurrentNumberOfUploads++;

            try
            {
                await ProcessUploadAsync(MaxNumberOfSimultaneousUploads - CurrentNumberOfUploads);
            }
            catch
            {
                // The slot is released before rethrowing, so the count stays balanced and this
                // file is not sent.
                CurrentNumberOfUploads--;
                throw;
            }

            String fileshareRoot = OfflineDirectory;

            try
            {
                // The Dropbox path is the local path minus the Fileshare root, e.g. root
                // "/data/fs" and file "/data/fs/photos/a.jpeg" give "/photos/a.jpeg".
                bool uploaded = await strategy.UploadFileToFolder(file.AbsolutePath.Remove(0, fileshareRoot.Length), file);
                CurrentNumberOfUploads--;
                return uploaded;
            }
            catch (WebException e)
            {
                CurrentNumberOfUploads--;
                throw e;
            }
            catch
            {
                // Any other failure counts as not uploaded, which sends the file to the back of
                // the queue.
                CurrentNumberOfUploads--;
                return false;
            }
        }
        #endregion

        #region strategy interaction

        /**
         * Tries to get a list of metadata of all elements from path
         * @param path The folder to list
         * @returns List of ListFolderResult
         */
        public async Task<ListFolderResult> ContentsOfFolder(string path, IFileTransferStrategy strategy)
        {
            return await strategy.ContentsOfFolder(path);
        }

        #endregion

        #region local files

        /**
            * Name and directory of the local dir for offline files
            */
        private string OfflineDirectory
        {
            get
            {
                return ApplicationManager.OSManager.GetAppPath(ApplicationManager.Current.Application, ApplicationPath.Fileshare);
            }
        }

        #endregion

        #region Observe network transmissions

        private bool IsUploading;

        private bool uploadedInPass;

        private DropboxTransferStrategy Strategy;

        public async Task<bool> CreateFolderAsync(string path, string name, IFileTransferStrategy strategy)
        {
            return await strategy.CreateFolder(path, name);
        }

        /**
         * Update QueuedFiles with all currently queued offline files
         */
        private void FilesToUpload()
        {

            Queue<FileSystemFile> queuedFiles = new Queue<FileSystemFile>();

            try
            {
                // Hidden files, whose names start with a dot, are skipped.
                foreach (var path in ApplicationManager.OSManager.GetFilesRecursive(OfflineDirectory))
                {
                    FileSystemFile file = new FileSystemFile(path);
                    if (!file.Name.StartsWith("."))
                    {
                        queuedFiles.Enqueue(file);
                    }
                }
            }
            catch (Exception)
            {
            }

            // A listing failure leaves an empty queue, so the pass ends without uploads.
            this.QueuedFiles = queuedFiles;

            // Listeners hear only about a non-empty queue; after each successful upload
            // ProcessUploadAsync reports the queue as well.
            if (QueuedFiles != null && QueuedFiles.Count > 0 && QueuedFilesChanged != null) { QueuedFilesChanged(QueuedFiles); }
        }
        #endregion
    }
}
