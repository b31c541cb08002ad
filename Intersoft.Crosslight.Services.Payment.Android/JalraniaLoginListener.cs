/*
 * Receives login callbacks from the SDK and completes the inherited task with the shared Response,
 * after copying the SDK's error or success fields into it.
 */
using Com.Jalrania.Android.Sdk;
using Com.Jalrania.Android.Sdk.Login;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    /// <summary>
    /// Fills the shared Response in place and completes the task; expiry and new-version
    /// callbacks complete it as errors, activation callbacks never complete it.
    /// </summary>
    public class JalraniaLoginListener : JalraniaListenerBase<JalraniaLoginResponse>, ICLLoginService
    {
        /// <summary>
        /// Expiry and new-version notices take the same path as a login error, so callers can tell
        /// them apart only by the copied error codes.
        /// </summary>
        public void OnApplicationExpired(CLErrorResponse p0) { OnLoginError(p0); }

        public void OnNewVersionAvailable(CLErrorResponse p0) { OnLoginError(p0); }

        public void OnLoginError(CLErrorResponse errorResponse)
        {
            Response.ErrorCode = errorResponse.ErrorCode;
            Response.ErrorMessage = errorResponse.ErrorMessage;
            Response.HostErrorCode = errorResponse.HostErrorCode;
            Response.HostErrorMessage = errorResponse.HostErrorMessage;
            Response.HttpStatusCode = errorResponse.HttpStatusCode;

            SetResult();
        }

        public void OnLoginSuccess(CLLoginResponse loginResponse)
        {
            // Only success fields are written here; the error fields keep their defaults unless an
            // earlier error callback already set them on the same shared Response.
            Response.HttpStatusCode = loginResponse.HttpStatusCode;
            Response.Message = loginResponse.Message;
            Response.Success = loginResponse.Success;
            Response.UserName = loginResponse.UserName;

            SetResult();
        }

        public void OnStartActivation(string mobileUpdateUrl) { }
    }
}
