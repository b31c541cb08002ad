/*
 * Binds a Java transaction listener so managed code can receive begin, commit and rollback
 * notifications from the encrypted database layer as three parameterless callbacks.
 */
using Android.Runtime;

namespace Net.Sqlcipher.Database
{
    [Register("net/sqlcipher/database/SQLiteTransactionListener", "", "Net.Sqlcipher.Database.ISQLiteTransactionListenerInvoker")]
    public interface ISQLiteTransactionListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /// <summary>
        /// The ()V signature means no arguments and no result, so these callbacks carry no
        /// transaction data.
        /// </summary>
        [Register("onBegin", "()V", "GetOnBeginHandler:Net.Sqlcipher.Database.ISQLiteTransactionListenerInvoker, SolviBex")]
        void OnBegin();

        [Register("onCommit", "()V", "GetOnCommitHandler:Net.Sqlcipher.Database.ISQLiteTransactionListenerInvoker, SolviBex")]
        void OnCommit();

        [Register("onRollback", "()V", "GetOnRollbackHandler:Net.Sqlcipher.Database.ISQLiteTransactionListenerInvoker, SolviBex")]
        void OnRollback();

    }
}
