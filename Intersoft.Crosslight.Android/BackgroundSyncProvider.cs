/*
 * Supplies a content provider that does no work: deletes and updates report zero rows, inserts and
 * queries return null, the type lookup returns an empty string, and creation reports success. The
 * assembly attributes request permission to read sync statistics and sync settings.
 */
using Android.App;
using Android.Content;
using Android.Database;
using Android.Net;
using Intersoft.Crosslight.Android;

[assembly: UsesPermission("android.permission.READ_SYNC_STATS")]
[assembly: UsesPermission("android.permission.READ_SYNC_SETTINGS")]

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// The dummy content provider necessary for setting up sync adapter 
    /// </summary>
    public class BackgroundSyncProvider : ContentProvider
    {
        public override int Delete(Uri uri, string selection, string[] selectionArgs)
        {
            return 0;
        }

        public override string GetType(Uri uri)
        {
            return string.Empty;
        }

        public override Uri Insert(Uri uri, ContentValues values)
        {
            return null;
        }

        /// <summary>
        /// Returning true tells Android the provider loaded successfully, even though it holds no
        /// data.
        /// </summary>
        public override bool OnCreate()
        {
            return true;
        }

        public override ICursor Query(Uri uri, string[] projection, string selection, string[] selectionArgs, string
            sortOrder)
        {
            return null;
        }

        public override int Update(Uri uri, ContentValues values, string selection, string[] selectionArgs)
        {
            return 0;
        }
    }
}
