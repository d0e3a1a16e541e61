/*
 * File transfer contract: async folder creation, upload to a folder, folder listing as a Dropbox
 * ListFolderResult, and file contents as bytes.
 */
using System;
using System.Threading.Tasks;
using Dropbox.Api.Files;
using MobileClient.Core.Files;

namespace MobileClient.Core
{
    public interface IFileTransferStrategy
    {
        Task<bool> CreateFolder(String path, String name);
        Task<bool> UploadFileToFolder(string path, FileSystemFile file);
        Task<ListFolderResult> ContentsOfFolder(String path);
        Task<byte[]> FileData(String path);
    }
}
