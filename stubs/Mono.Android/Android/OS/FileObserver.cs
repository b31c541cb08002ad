// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Watches a folder of the host's file system; a file written there is reported as CloseWrite.
using System;
using System.IO;

namespace Android.OS
{
    public abstract partial class FileObserver : global::Java.Lang.Object
    {
        readonly string path;
        readonly FileObserverEvents mask;
        FileSystemWatcher watcher;

        public FileObserver(string path) : this(path, FileObserverEvents.AllEvents) { }
        public FileObserver(string path, FileObserverEvents mask) { this.path = path; this.mask = mask; }
        protected FileObserver(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract void OnEvent(FileObserverEvents e, string path);

        void Raise(FileObserverEvents e, string name) { if ((mask & e) != 0) OnEvent(e, name); }

        public virtual void StartWatching()
        {
            if (watcher != null || path == null || !Directory.Exists(path)) return;
            watcher = new FileSystemWatcher(path) { NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite | NotifyFilters.Size };
            watcher.Changed += (s, e) => Raise(FileObserverEvents.CloseWrite, e.Name);
            watcher.Created += (s, e) => Raise(FileObserverEvents.Create, e.Name);
            watcher.Deleted += (s, e) => Raise(FileObserverEvents.Delete, e.Name);
            watcher.EnableRaisingEvents = true;
        }

        public virtual void StopWatching() { watcher?.Dispose(); watcher = null; }
    }
}
