// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A java.io.File over the host's file system.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register ("java/io/File", DoNotGenerateAcw = true)]
    public partial class File : global::Java.Lang.Object, ISerializable
    {
        readonly string path;

        public File (string pathname)
        {
            path = pathname ?? throw new ArgumentNullException (nameof (pathname));
        }

        public File (File parent, string child)
        {
            path = parent == null ? child : System.IO.Path.Combine (parent.Path, child);
        }

        public string Path => path;

        public string AbsolutePath => System.IO.Path.GetFullPath (path);

        public string Name => System.IO.Path.GetFileName (path.TrimEnd ('/'));

        public bool Exists () => System.IO.File.Exists (path) || System.IO.Directory.Exists (path);

        public long Length () => System.IO.File.Exists (path) ? new System.IO.FileInfo (path).Length : 0;

        public bool Mkdirs ()
        {
            if (Exists ())
                return false;
            try {
                System.IO.Directory.CreateDirectory (path);
                return true;
            } catch (System.IO.IOException) {
                return false;
            } catch (UnauthorizedAccessException) {
                return false;
            }
        }

        public bool CreateNewFile ()
        {
            try {
                using (new System.IO.FileStream (path, System.IO.FileMode.CreateNew))
                    return true;
            } catch (System.IO.IOException) when (Exists ()) {
                return false;
            } catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException) {
                throw new IOException (e.Message);
            }
        }

        public bool Delete ()
        {
            try {
                if (System.IO.File.Exists (path)) {
                    System.IO.File.Delete (path);
                    return true;
                }
                if (System.IO.Directory.Exists (path)) {
                    System.IO.Directory.Delete (path);
                    return true;
                }
            } catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException) {
            }
            return false;
        }

        public static File CreateTempFile (string prefix, string suffix, File directory)
        {
            string dir = directory?.Path ?? System.IO.Path.GetTempPath ();
            string name;
            do {
                name = System.IO.Path.Combine (dir, prefix + Guid.NewGuid ().ToString ("N").Substring (0, 12) + (suffix ?? ".tmp"));
            } while (System.IO.File.Exists (name));
            var file = new File (name);
            if (!file.CreateNewFile ())
                throw new IOException ("Unable to create temporary file " + name);
            return file;
        }

        public override string ToString () => path;
    }
}
