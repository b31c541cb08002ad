/*
 * Watches a path with Android's FileObserver. When a file opened for writing is closed, it reads
 * the whole file and raises FileChanged with the path and the bytes. FileChangedArgs carries that
 * pair, and its data defaults to null.
 */
using System;
using Android.OS;
using Java.IO;

namespace Intersoft.Crosslight.Android
{
	public class FileCacheObserver : FileObserver
	{
		private readonly string path;

		public event FileChangeEvent FileChanged;

		/// <summary>
		/// Used by the runtime to rebuild the wrapper from a Java handle; path stays null on this
		/// route.
		/// </summary>
		public FileCacheObserver(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public FileCacheObserver(string path)
			: base(path)
		{
			this.path = path;
		}

		public FileCacheObserver(string path, FileObserverEvents mask)
			: base(path, mask)
		{
			this.path = path;
		}

		public override void OnEvent(FileObserverEvents fileObserverEvents, string path)
		{
			// Only CloseWrite triggers a read, so writes still in progress are not reported. The
			// event's own path argument is ignored in favour of the path given at construction.
			if (fileObserverEvents == FileObserverEvents.CloseWrite)
			{
				File file = new File(this.path);
				OnFileChanged(new FileChangedArgs(this.path, AndroidUtility.ReadFile(file)));
			}
		}

		protected virtual void OnFileChanged(FileChangedArgs args)
		{
			// Copying the delegate first means a handler removed between the check and the call
			// cannot cause a null invoke.
			FileChangeEvent handler = FileChanged;
			if (handler != null)
				handler(this, args);
		}

		public delegate void FileChangeEvent(object sender, FileChangedArgs args);
	}

	public class FileChangedArgs
	{
		private readonly byte[] data;
		private readonly string path;

		public byte[] Data
		{
			get { return data; }
		}

		public string Path
		{
			get { return path; }
		}

		public FileChangedArgs(string path, byte[] data = null)
		{
			this.path = path;
			this.data = data;
		}
	}
}
