/*
 * Collects the SDK's developer-initialization callbacks into one response that is awaited through
 * CompletionSource. The FGS login callback and the verify-server callback both try to complete the
 * task, and whichever arrives first decides when the awaiting caller resumes. The login-server
 * callback only records data, so it must come before completion to be seen in the awaited result.
 */
using System;
using System.Threading.Tasks;

using Com.Albenix.Sdk;

using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    internal class InitializeDeveloperListener : PaymentServiceBase, IInitializeDeveloperInterfaceListener, IVerifyServerInterfaceListener
    {
        DaltaTiaInitializeDeveloperResponse response;
        TaskCompletionSource<DaltaTiaInitializeDeveloperResponse> task;

        internal InitializeDeveloperListener()
            : base()
        {
            this.task = new TaskCompletionSource<DaltaTiaInitializeDeveloperResponse>();
            this.response = new DaltaTiaInitializeDeveloperResponse();
        }

        internal DaltaTiaInitializeDeveloperResponse InitializeResponse
        {
            get { return this.response; }
            set { this.response = value; }
        }

        internal TaskCompletionSource<DaltaTiaInitializeDeveloperResponse> CompletionSource
        {
            get { return this.task; }
            set { this.task = value; }
        }

        //Verify fgs Server response
        void IInitializeDeveloperInterfaceListener.OnReceiveFGSLoginServerResponse(Java.Lang.Boolean status)
        {
            // PaymentService is null when the registered service is a different
            // IDaltaTiaPaymentService, and then the flag is not set.
            if (this.PaymentService != null)
            {
                this.PaymentService.IsFgsInitialized = true;
            }

            // Converts the Java boxed Boolean to a .NET bool.
            this.response.FgsLoginStatus = status.BooleanValue();

            // Any exception from completing the task is swallowed, so the callback never throws
            // back into the SDK.
            try { this.task.TrySetResult(this.response); }
            catch { }
        }

        void IInitializeDeveloperInterfaceListener.OnReceiveGetMerchantSettings(string code, string message, MerchantSettings merchantSettings)
        { }
        void IInitializeDeveloperInterfaceListener.OnReceiveLoginServerResponse(int responseCode)
        {
            // Does not complete the task. The code and network state only reach the caller if they
            // are set before another callback completes it.
            this.response.LoginServerResponseCode = responseCode;

            var context = AndroidUtility.GetActiveActivity();

            if (context != null)
            {
                this.response.IsNetworkAvailable = AlbenixInterface.Instance.IsNetworkAvailable(context);
            }
        }

        void IInitializeDeveloperInterfaceListener.OnReceiveUpdateOSVersionResult(string args0, string args1)
        {
        }

        void IVerifyServerInterfaceListener.OnReceiveVerifyServerResponse(int responseCode)
        {
            var context = AndroidUtility.GetActiveActivity();

            if (context != null)
            {
                this.response.IsNetworkAvailable = AlbenixInterface.Instance.IsNetworkAvailable(context);
            }

            // Completes with whatever the earlier callbacks have already written into the shared
            // response.
            this.response.VerifyServerResponseCode = responseCode;

            try { this.task.TrySetResult(this.response); }
            catch { }
        }
    }
}
