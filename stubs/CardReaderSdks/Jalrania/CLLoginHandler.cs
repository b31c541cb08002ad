// Stand-in for the Java side of the Jalrania card reader SDK (part 001 binds it): the login of the merchant's user to
// the payment provider. Any user name with a PIN logs in; the answer comes on the UI thread, through the listener.
using Android.Runtime;

namespace CardReaderSdks.Jalrania
{
    [JavaClass ("com/jalrania/android/sdk/login/CLLoginHandler")]
    public class CLLoginHandler : CLListenedHandler
    {
        public CLLoginHandler (object context, object listener) : base (listener)
        {
        }

        public void DoLogin (string userName, string pin)
        {
            JavaSide.Post (() => {
                if (string.IsNullOrEmpty (userName) || string.IsNullOrEmpty (pin)) {
                    JavaSide.Call (listener, "onLoginError", new CLErrorResponse (1001, "Enter the user name and the PIN."));
                    return;
                }
                JalraniaHost.LoggedIn = userName;
                var response = new CLLoginResponse ();
                response ["Success"] = true;
                response ["UserName"] = userName;
                response ["Message"] = "Logged in";
                response ["HttpStatusCode"] = 200;
                JavaSide.Call (listener, "onLoginSuccess", response);
            });
        }
    }
}
