/*
 * Binds the cursor interface as an Android IInterface rather than a plain Java object, so it takes
 * part in the Binder mechanism. Callers fetch rows through windows returned by GetWindow, report
 * position with OnMove, and can update, delete, requery, deactivate or close the cursor.
 * Properties are bound through their Java getter methods.
 */
using Android.Runtime;
using System.Collections.Generic;
namespace Net.Sqlcipher
{

    [Register("net/sqlcipher/IBulkCursor", "", "Net.Sqlcipher.IBulkCursorInvoker")]
    public interface IBulkCursor : global::Android.OS.IInterface
    {


        global::Android.OS.Bundle Extras
        {
            // For properties the Register attribute sits on the get accessor, binding it to the
            // Java getter getExtras.
            [Register("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
            get;
        }


        bool WantsAllOnMoveCalls
        {
            [Register("getWantsAllOnMoveCalls", "()Z", "GetGetWantsAllOnMoveCallsHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
            get;
        }

        [Register("close", "()V", "GetCloseHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
        void Close();

        [Register("count", "()I", "GetCountHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
        int Count();

        [Register("deactivate", "()V", "GetDeactivateHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
        void Deactivate();

        /// <summary>
        /// The (I)Z signature means an int argument goes to Java and a boolean result comes back.
        /// </summary>
        [Register("deleteRow", "(I)Z", "GetDeleteRow_IHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
        bool DeleteRow(int p0);

        [Register("getColumnNames", "()[Ljava/lang/String;", "GetGetColumnNamesHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
        string[] GetColumnNames();

        [Register("getWindow", "(I)Lnet/sqlcipher/CursorWindow;", "GetGetWindow_IHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
        global::Net.Sqlcipher.CursorWindow GetWindow(int p0);

        [Register("onMove", "(I)V", "GetOnMove_IHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
        void OnMove(int p0);

        /// <summary>
        /// Takes an observer and a cursor window and returns the Java int result; the signature
        /// lists both parameter types in order, so their order here must not change.
        /// </summary>
        [Register("requery", "(Lnet/sqlcipher/IContentObserver;Lnet/sqlcipher/CursorWindow;)I", "GetRequery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_Handler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
        int Requery(global::Net.Sqlcipher.IContentObserver p0, global::Net.Sqlcipher.CursorWindow p1);

        [Register("respond", "(Landroid/os/Bundle;)Landroid/os/Bundle;", "GetRespond_Landroid_os_Bundle_Handler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
        global::Android.OS.Bundle Respond(global::Android.OS.Bundle p0);

        /// <summary>
        /// The Java Map&lt;Long, Map&lt;String, Object&gt;&gt; keeps its boxed element types: outer
        /// keys are Java.Lang.Long rather than C# long, and inner values are Java.Lang.Object.
        /// </summary>
        [Register("updateRows", "(Ljava/util/Map;)Z", "GetUpdateRows_Ljava_util_Map_Handler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
        bool UpdateRows(global::System.Collections.Generic.IDictionary<global::Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>> p0);

    }
}
