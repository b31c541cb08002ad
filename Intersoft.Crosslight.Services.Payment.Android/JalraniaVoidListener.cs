/*
 * Each instance's TaskSource is created once in the base constructor, so a listener serves a
 * single void operation. Errors become a failed JalraniaPaymentResponse, and successes are
 * converted from the SDK payment response.
 */
using System;
using Com.Jalrania.Android.Sdk;
using Com.Jalrania.Android.Sdk.Payment.Voidpayment;
using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using Intersoft.Crosslight.Services.Connectivity.Peripheral.Android;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    /// <summary>
    /// Completes the awaitable void operation from Jalrania SDK void callbacks; only the first
    /// callback to arrive decides the result.
    /// </summary>
    public class JalraniaVoidListener : JalraniaListenerBase<JalraniaPaymentResponse>, ICLVoidService
    {
        public void OnVoidPaymentError(CLErrorResponse p0)
        {
            var response = new JalraniaPaymentResponse { IsPaymentSuccess = false }; ;

            // A null error still completes the task as failed, just with no message; error codes
            // are not copied.
            if (p0 != null)
            {
                response.ErrorMessage = p0.ErrorMessage;
            }

            try
            {
                TaskSource.TrySetResult(response);
            }
            catch (Exception) { }
        }

        public void OnVoidPaymentSuccess(Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0)
        {
            // Converts the nested ClPaymentResponse with the same adapter as payments, so a void
            // result has the same form as a payment result.
            var response = CP100SAdapter.ToCazhlezPaymentResponse(p0.ClPaymentResponse);

            try
            {
                TaskSource.TrySetResult(response);
            }
            catch (Exception) { }
        }
    }
}
