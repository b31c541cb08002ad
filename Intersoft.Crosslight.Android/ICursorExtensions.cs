/*
 * Adds name-based overloads of ICursor's string, int and blob getters: each looks up the column
 * index by name, then reads that column from the cursor's current row.
 */
namespace Intersoft.Crosslight.Android
{
    using global::Android.Database;

    #region Android.Database namespace extension methods

    /// <summary>
    /// Provides various extension methods to query an <see cref="ICursor"/>.
    /// </summary>
    internal static class ICursorExtensions
    {
        #region Instance Methods

        /// <summary>
        /// The named column must be in the query's projection, and the cursor must be positioned on
        /// a valid row.
        /// </summary>
        internal static string GetString(this ICursor cursor, string columnName)
        {
            return cursor.GetString(cursor.GetColumnIndex(columnName));
        }

        internal static int GetInt(this ICursor cursor, string columnName)
        {
            return cursor.GetInt(cursor.GetColumnIndex(columnName));
        }

        internal static byte[] GetBlob(this ICursor cursor, string columnName)
        {
            return cursor.GetBlob(cursor.GetColumnIndex(columnName));
        }

        #endregion
    }

    #endregion
}
