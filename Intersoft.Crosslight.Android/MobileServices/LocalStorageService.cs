/*
 * Maps each LocalFolderKind to an absolute directory and reads, writes, deletes, renames,
 * describes and lists files in it. Every operation builds its path through GetFilePath and
 * GetFolderPath, and most folder kinds resolve through DispatchContext(Owner), so those need an
 * Owner set first; Default, Documents and TempFiles do not. Reads and writes use asynchronous
 * stream calls, while delete, rename, file info and listing run synchronous System.IO calls on
 * Task.Factory.StartNew. A missing file throws FileNotFoundException from read and delete, whereas
 * write, delete and rename report an I/O failure as false.
 */
namespace Intersoft.Crosslight.Android.MobileServices
{
    #region Using Directives

    using Intersoft.Crosslight.Android;
    using Intersoft.Crosslight.Mobile;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Threading.Tasks;

    using IO = global::System.IO;
    using Owner = global::System.Object;

    #endregion

    /// <include file='Doc/MobileServices/LocalStorageService.xml' path='//member[@name="T:LocalStorageService"]/*' />
    public class LocalStorageService : AndroidMobileComponentServiceBase, ILocalStorageService
    {
        #region ILocalStorageService Members

        /// <include file='Doc/MobileServices/LocalStorageService.xml' path='//member[@name="ReadFileAsync(System.String,LocalFolderKind)"]/*' />
        public async Task<Byte[]> ReadFileAsync(String fileName, LocalFolderKind folderKind = LocalFolderKind.Documents)
        {
            // The full path is built first so that the not-found message can show it.
            String fileFullName = GetFilePath(fileName, folderKind);
            if (IsFileExisted(fileName, folderKind))
            {
                Byte[] buffer = null;
                using (FileStream sourceStream = File.OpenRead(fileFullName))
                {
                    // The buffer holds the whole file, sized from the stream length, e.g. a
                    // 1,024-byte file gives a 1,024-byte array.
                    buffer = new byte[sourceStream.Length];
                    await sourceStream.ReadAsync(buffer, 0, (int)(sourceStream.Length));
                }
                return buffer;
            }

            // Because the method is async, this exception is stored in the returned task and rises
            // when the caller awaits it.
            throw new IO.FileNotFoundException("The specified file '" + fileFullName + "' cannot be found.");
        }

        /// <include file='Doc/MobileServices/LocalStorageService.xml' path='//member[@name="ReadTextFileAsync(System.String,LocalFolderKind)"]/*' />
        public async Task<String> ReadTextFileAsync(String fileName, LocalFolderKind folderKind = LocalFolderKind.Documents)
        {
            var binaryData = await ReadFileAsync(fileName, folderKind);
            // Bytes are decoded as UTF-8, the same encoding WriteTextFileAsync uses, so text
            // round-trips between the two.
            return Encoding.UTF8.GetString(binaryData);
        }

        /// <include file='Doc/MobileServices/LocalStorageService.xml' path='//member[@name="WriteFileAsync(System.Byte[],System.String,LocalFolderKind,FileWriteMode)"]/*' />
        public async Task<Boolean> WriteFileAsync(Byte[] data, String fileName, LocalFolderKind folderKind = LocalFolderKind.Documents,
            FileWriteMode writeMode = FileWriteMode.Rewrite)
        {
            var folderFullName = GetFolderPath(folderKind);
            var fileFullName = IO.Path.Combine(folderFullName, fileName);
            // An existing file is opened with a mode chosen from writeMode; a missing one is
            // created, and writeMode then makes no difference because there is nothing to append
            // to.
            if (IsFileExisted(fileName, folderKind))
            {
                // FileMode.Create truncates the existing file, so Rewrite replaces its content;
                // Append writes after the last byte.
                var fileMode = IO.FileMode.Create;

                if (writeMode == FileWriteMode.Append)
                    fileMode = IO.FileMode.Append;

                // Any exception while opening or writing, such as a locked file or null data, ends
                // in false instead of a faulted task.
                try
                {
                    using (var writer = new IO.FileStream(fileFullName, fileMode))
                    {
                        await writer.WriteAsync(data, 0, data.Length);
                    }
                } catch { return false; }
            }
            else
            {
                try
                {
                    // Only this branch creates the folder, since an existing file implies its
                    // folder exists.
                    if (!IO.Directory.Exists(folderFullName))
                        IO.Directory.CreateDirectory(folderFullName);

                    using (var writer = IO.File.Create(fileFullName))
                    {
                        await writer.WriteAsync(data, 0, data.Length);
                    }
                } catch { return false; }
            }
            return true;
        }

        /// <include file='Doc/MobileServices/LocalStorageService.xml' path='//member[@name="WriteTextFileAsync(System.String,System.String,LocalFolderKind,FileWriteMode)"]/*' />
        public async Task<Boolean> WriteTextFileAsync(String data, String fileName, LocalFolderKind folderKind = LocalFolderKind.Documents,
            FileWriteMode writeMode = FileWriteMode.Rewrite)
        {
            // Text is stored as UTF-8; a null string throws in GetBytes before WriteFileAsync
            // runs, so that case faults the task instead of returning false.
            return await WriteFileAsync(Encoding.UTF8.GetBytes(data), fileName, folderKind, writeMode);
        }

        /// <include file='Doc/MobileServices/LocalStorageService.xml' path='//member[@name="DeleteFileAsync(System.String,LocalFolderKind)"]/*' />
        public Task<Boolean> DeleteFileAsync(String fileName, LocalFolderKind folderKind = LocalFolderKind.Documents)
        {
            String filePath = GetFilePath(fileName, folderKind);
            // The method is not async, so a missing file throws directly from the call rather than
            // through the returned task, unlike ReadFileAsync.
            if (IsFileExisted(fileName, folderKind))
            {
                return Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // Existence was checked before the task started, so a failure here, such
                        // as a permission error, returns false.
                        IO.File.Delete(filePath);
                        return true;
                    }
                    catch { return false; }
                });
            }

            throw new IO.FileNotFoundException("The specified file '" + filePath + "' cannot be found.");
        }

        /// <include file='Doc/MobileServices/LocalStorageService.xml' path='//member[@name="IsFileExisted(System.String,LocalFolderKind)"]/*' />
        public Boolean IsFileExisted(String fileName, LocalFolderKind folderKind = LocalFolderKind.Documents)
        {
            return IO.File.Exists(GetFilePath(fileName, folderKind));
        }

        /// <include file='Doc/MobileServices/LocalStorageService.xml' path='//member[@name="GetFolderPath(LocalFolderKind)"]/*' />
        public String GetFolderPath(LocalFolderKind folderKind)
        {
            // Documents (and Default) map to the personal folder; the other kinds come from the
            // Android context of the owner.
            String folderPath = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.Personal);

            switch (folderKind)
            {
                case LocalFolderKind.Default:
                case LocalFolderKind.Documents:
                    return folderPath;
                case LocalFolderKind.AppResources:
                    // Context.GetDir returns an app-private directory under this name, creating it
                    // when it is missing; this and the cases below need an Owner that
                    // DispatchContext can turn into a Context.
                    return DispatchContext(Owner).GetDir("resources", global::Android.Content.FileCreationMode.Private).AbsolutePath;
                case LocalFolderKind.Local:
                // Local and LocalState share the same "local" directory, so files written under
                // one are visible under the other.
                case LocalFolderKind.LocalState:
                    return DispatchContext(Owner).GetDir("local", global::Android.Content.FileCreationMode.Private).AbsolutePath;
                case LocalFolderKind.Data:
                    return DispatchContext(Owner).GetDir("data", global::Android.Content.FileCreationMode.Private).AbsolutePath;
                case LocalFolderKind.Downloads:
                    return DispatchContext(Owner).GetDir("downloads", global::Android.Content.FileCreationMode.Private).AbsolutePath;
                case LocalFolderKind.Cache:
                    return DispatchContext(Owner).CacheDir.AbsolutePath;
                case LocalFolderKind.ExternalCache:
                    return GetExternalCacheFolderIfAny();
                case LocalFolderKind.TempFiles:
                    // TempFiles maps to the temporary folder of the platform.
                    return IO.Path.GetTempPath();
                default:
                    // Any other kind, including values outside the enum, throws
                    // NotSupportedException, which also reaches every method that builds a path
                    // from it.
                    throw new NotSupportedException("Unsupported folder kind '" + folderKind.ToString() + "'");
            }
        }

        /// <include file='Doc/MobileServices/LocalStorageService.xml' path='//member[@name="GetFilePath(System.String,LocalFolderKind)"]/*' />
        public String GetFilePath(String fileName, LocalFolderKind folderKind)
        {
            // Path.Combine appends fileName to the folder, e.g. Documents and "notes.txt" give the
            // personal folder followed by /notes.txt; a rooted fileName replaces the folder
            // entirely.
            return IO.Path.Combine(GetFolderPath(folderKind), fileName);
        }

        /// <summary>
        /// Returns the external cache folder only when external storage reports MediaMounted;
        /// otherwise it falls back to the internal cache, so ExternalCache always resolves to some
        /// path.
        /// </summary>
        private String GetExternalCacheFolderIfAny()
        {
            if (global::Android.OS.Environment.ExternalStorageState == global::Android.OS.Environment.MediaMounted)
            {
                return DispatchContext(Owner).ExternalCacheDir.AbsolutePath;
            }
            else
            {
                return DispatchContext(Owner).CacheDir.AbsolutePath;
            }
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Local file storage is treated as always available, replacing the throwing default of the
        /// Android base.
        /// </summary>
        public override Boolean IsSupported()
        {
            return true;
        }

        /// <include file='Doc/MobileServices/LocalStorageService.xml' path='//member[@name="GetFileInfoAsync(System.String,LocalFolderKind)"]/*' />
        public Task<LocalFileInfo> GetFileInfoAsync(String fileName, LocalFolderKind folderKind = LocalFolderKind.Documents)
        {
            return Task.Factory.StartNew<LocalFileInfo>(() =>
            {
                // GetFileInfo yields null for a missing file, so the task completes with null
                // rather than faulting.
                return GetFileInfo(GetFilePath(fileName, folderKind), folderKind);
            });
        }

        /// <include file='Doc/MobileServices/LocalStorageService.xml' path='//member[@name="GetFilesAsync(System.String,LocalFolderKind)"]/*' />
        public Task<List<LocalFileInfo>> GetFilesAsync(String searchPattern, LocalFolderKind folderKind = LocalFolderKind.Documents)
        {
            return Task.Factory.StartNew<List<LocalFileInfo>>(() =>
            {
                String folderPath = GetFolderPath(folderKind);
                // Directory.GetFiles matches the pattern in the top folder only, e.g. "*.txt"; a
                // folder that does not exist makes the task fault with DirectoryNotFoundException.
                var filePaths = Directory.GetFiles(folderPath, searchPattern);
                var files = new List<LocalFileInfo>();

                foreach (var filePath in filePaths)
                {
                    LocalFileInfo file = GetFileInfo(filePath, folderKind);
                    // A file removed between listing and reading its info comes back null and is
                    // skipped.
                    if (file != null)
                    {
                        files.Add(file);
                    }
                }

                return files;
            });
        }

        /// <include file='Doc/MobileServices/LocalStorageService.xml' path='//member[@name="RenameFileAsync(System.String,System.String,LocalFolderKind)"]/*' />
        public Task<Boolean> RenameFileAsync(String sourceName, String targetName,
            LocalFolderKind folderKind = LocalFolderKind.Documents)
        {
            // The target check runs on the calling thread, so an existing target throws from the
            // call itself, before any task starts.
            if (IsFileExisted(targetName, folderKind))
                throw new InvalidOperationException("Failed to perform file rename operation. The target file " +
                    targetName + " in folder kind " + folderKind.ToString() + " is already existed.");

            return Task.Factory.StartNew<Boolean>(() =>
            {
                String sourceFilePath = GetFilePath(sourceName, folderKind);
                String targetFilePath = GetFilePath(targetName, folderKind);

                try
                {
                    // A missing source or any other move failure is caught and turned into false.
                    IO.File.Move(sourceFilePath, targetFilePath);
                    return true;
                }
                catch { return false; }
            });
        }
        #endregion

        #region Methods

        /// <summary>
        /// Copies name, extension, full path, times and length from FileInfo into a LocalFileInfo
        /// tagged with the folder kind, or returns null when the file does not exist.
        /// </summary>
        private LocalFileInfo GetFileInfo(String file, LocalFolderKind folderKind)
        {
            var fileInfo = new IO.FileInfo(file);

            if (fileInfo.Exists)
            {
                return new LocalFileInfo()
                {
                    Name = fileInfo.Name,
                    Extension = fileInfo.Extension,

                    FullName = fileInfo.FullName,
                    FolderKind = folderKind,
                    CreationTime = fileInfo.CreationTime,
                    LastAccessTime = fileInfo.LastAccessTime,
                    LastWriteTime = fileInfo.LastWriteTime,
                    Length = fileInfo.Length,
                };
            }

            return null;
        }
        #endregion
    }
}
