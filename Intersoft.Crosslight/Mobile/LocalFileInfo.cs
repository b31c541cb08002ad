using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// A file of the app's local storage.
    /// </summary>
    public class LocalFileInfo
    {
        public string Name { get; set; }

        public string FullName { get; set; }

        public string Extension { get; set; }

        public LocalFolderKind FolderKind { get; set; }

        public long Length { get; set; }

        public DateTime CreationTime { get; set; }

        public DateTime LastAccessTime { get; set; }

        public DateTime LastWriteTime { get; set; }
    }
}
