/*
 * Binds the Java database hook interface so managed code can run callbacks before and after keying
 * an encrypted SQLCipher database, receiving the database object in each.
 */
using Android.Runtime;
namespace Net.Sqlcipher.Database
{
    [Register("net/sqlcipher/database/SQLiteDatabaseHook", "", "Net.Sqlcipher.Database.ISQLiteDatabaseHookInvoker")]
    public interface ISQLiteDatabaseHook : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /// <summary>
        /// Both methods take the same SQLiteDatabase argument and return nothing, as the trailing V
        /// in the signature shows.
        /// </summary>
        [Register("postKey", "(Lnet/sqlcipher/database/SQLiteDatabase;)V", "GetPostKey_Lnet_sqlcipher_database_SQLiteDatabase_Handler:Net.Sqlcipher.Database.ISQLiteDatabaseHookInvoker, SolviBex")]
        void PostKey(global::Net.Sqlcipher.Database.SQLiteDatabase p0);

        [Register("preKey", "(Lnet/sqlcipher/database/SQLiteDatabase;)V", "GetPreKey_Lnet_sqlcipher_database_SQLiteDatabase_Handler:Net.Sqlcipher.Database.ISQLiteDatabaseHookInvoker, SolviBex")]
        void PreKey(global::Net.Sqlcipher.Database.SQLiteDatabase p0);

    }
}
