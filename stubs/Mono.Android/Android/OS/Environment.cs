// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// External storage is a folder of the host's data folder, always mounted.
using System.IO;

namespace Android.OS
{
    public partial class Environment : global::Java.Lang.Object
    {
        public const string MediaMounted = "mounted";
        public const string MediaUnmounted = "unmounted";

        public static global::Java.IO.File ExternalStorageDirectory
        {
            get
            {
                var d = Path.Combine(global::Android.App.ActivityThread.DataDirectory, "external");
                Directory.CreateDirectory(d);
                return new global::Java.IO.File(d);
            }
        }

        public static string ExternalStorageState => MediaMounted;
    }
}
