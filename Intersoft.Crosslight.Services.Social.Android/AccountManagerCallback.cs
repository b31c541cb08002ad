/*
 * Account manager callback that only writes the finished future's result to the Android info log,
 * and ignores a null future.
 */
using Android.Accounts;
using Android.Util;
using Java.Lang;

namespace Intersoft.Crosslight.Services.Social.Android
{
    public class AccountManagerCallback : Object, IAccountManagerCallback
    {
        public void Run(IAccountManagerFuture future)
        {
            if (future != null)
            {
                Log.Info("AccountManagerCallback", future.Result.ToString());
            }
        }
    }
}
