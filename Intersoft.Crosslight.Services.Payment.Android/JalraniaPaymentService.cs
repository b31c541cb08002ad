/*
 * Starts Jalrania SDK operations from an Android activity. Login creates a listener whose task is
 * returned to the caller, and an exception thrown while building the handler or starting the login
 * is placed into that task instead of propagating. ConnectLocalProvider starts its operation
 * without any listener or returned task, so nothing reports when it finishes or fails.
 */
using Android.App;
using Android.OS;
using Com.Jalrania.Android.Sdk.Login;
using Com.Jalrania.Android.Sdk.Payment.Noncash;
using System;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    /// <summary>
    /// Thin wrapper over the Jalrania SDK handlers. The overloads without an activity use whichever
    /// activity is currently active.
    /// </summary>
    public class JalraniaPaymentService : IJalraniaPaymentService, IPaymentService, IService
    {
        public Task<JalraniaLoginResponse> Login(string username, string pin)
        {
            return Login(Crosslight.Android.AndroidUtility.GetActiveActivity(), username, pin);
        }

        public Task<JalraniaLoginResponse> Login(Activity activity, string username, string pin)
        {
            JalraniaLoginListener listener = new JalraniaLoginListener();

            try
            {
                var handler = new CLLoginHandler(activity, listener);
                handler.DoLogin(username, pin);
            }
            catch (Exception ex)
            {
                // The caller observes this failure by awaiting the returned task, not as a thrown
                // exception.
                listener.SetException(ex);
            }

            return listener.TaskSource.Task;
        }

        public void ConnectLocalProvider()
        {
            ConnectLocalProvider(Crosslight.Android.AndroidUtility.GetActiveActivity());
        }

        public void ConnectLocalProvider(Activity activity)
        {
            // Passing a null listener means no callback from this handler reaches this code.
            var handler = new CLPaymentHandler(activity, null);
            handler.DoConnectLocationProvider();
        }
    }
}
