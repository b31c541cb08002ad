// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// No content providers are on the device: queries find nothing; file URIs open from the file system.
using System.IO;

namespace Android.Content
{
    public partial class ContentResolver : global::Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver();

        public virtual Stream OpenInputStream(global::Android.Net.Uri uri)
        {
            if (uri?.Scheme == "file") return File.OpenRead(uri.Path);
            throw new FileNotFoundException("No content provider: " + uri);
        }

        public virtual global::Android.Database.ICursor Query(global::Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) => null;
        public global::Android.Net.Uri Insert(global::Android.Net.Uri url, ContentValues values) => null;
        public int Delete(global::Android.Net.Uri url, string where, string[] selectionArgs) => 0;

        // Sync settings: the device has no sync manager; these change nothing.
        public static void AddPeriodicSync(global::Android.Accounts.Account account, string authority, global::Android.OS.Bundle extras, long pollFrequency) { }
        public static void RemovePeriodicSync(global::Android.Accounts.Account account, string authority, global::Android.OS.Bundle extras) { }
        public static void CancelSync(global::Android.Accounts.Account account, string authority) { }
        public static void SetIsSyncable(global::Android.Accounts.Account account, string authority, int syncable) { }
        public static void SetSyncAutomatically(global::Android.Accounts.Account account, string authority, bool sync) { }
    }
}
