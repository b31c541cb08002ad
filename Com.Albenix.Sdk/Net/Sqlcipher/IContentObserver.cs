/*
 * Binds a Binder-style observer interface with one callback that receives a single boolean, per
 * the (Z)V signature.
 */
using Android.Runtime;
namespace Net.Sqlcipher
{
    [Register("net/sqlcipher/IContentObserver", "", "Net.Sqlcipher.IContentObserverInvoker")]
    public interface IContentObserver : global::Android.OS.IInterface
    {
        [Register("onChange", "(Z)V", "GetOnChange_ZHandler:Net.Sqlcipher.IContentObserverInvoker, SolviBex")]
        void OnChange(bool p0);
    }
}
