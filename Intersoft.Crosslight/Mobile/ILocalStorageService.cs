using System;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Reads and writes the files of the app's local storage.
    /// </summary>
    public interface ILocalStorageService : IMobileComponentService
    {
        Task<byte[]> ReadFileAsync(string fileName, LocalFolderKind folderKind = LocalFolderKind.Documents);

        Task<string> ReadTextFileAsync(string fileName, LocalFolderKind folderKind = LocalFolderKind.Documents);

        Task<bool> WriteFileAsync(byte[] data, string fileName, LocalFolderKind folderKind = LocalFolderKind.Documents, FileWriteMode writeMode = FileWriteMode.Rewrite);

        Task<bool> WriteTextFileAsync(string data, string fileName, LocalFolderKind folderKind = LocalFolderKind.Documents, FileWriteMode writeMode = FileWriteMode.Rewrite);

        Task<bool> DeleteFileAsync(string fileName, LocalFolderKind folderKind = LocalFolderKind.Documents);

        bool IsFileExisted(string fileName, LocalFolderKind folderKind = LocalFolderKind.Documents);

        string GetFilePath(string fileName, LocalFolderKind folderKind);
    }
}
