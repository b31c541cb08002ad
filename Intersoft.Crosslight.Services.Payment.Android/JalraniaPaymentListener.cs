/*
 * Receives payment and card-reader callbacks from the SDK and completes the inherited task with a
 * new JalraniaPaymentResponse for each callback, not with the shared Response. Only the payment
 * result, signature request and reader callbacks complete the task; the TMoney, TCashQR, cash,
 * printer and card-prompt callbacks have empty bodies. The reader callbacks also update the Device
 * connection state and publish connect or disconnect events, so Device must be set before the
 * reader reports.
 */
using System;
using Com.Jalrania.Android.Sdk;
using Com.Jalrania.Android.Sdk.Payment.Noncash;
using Com.Jalrania.Android.Sdk.Payment;
using Com.Jalrania.Android.Sdk.Companion.Printer;
using Com.Jalrania.Android.Sdk.Companion.Reader;
using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using Intersoft.Crosslight.Services.Connectivity.Peripheral.Android;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    public class JalraniaPaymentListener : JalraniaListenerBase<JalraniaPaymentResponse>, ICLPaymentService
    {
        public void OnRemoveCard(string p0) { }

        //TMoney
        public void OnCancelTMoneyError(CLErrorResponse p0) { }

        public void OnCancelTMoneySuccess(CLTMoneyResponse p0) { }

        public void OnCashPaymentError(CLErrorResponse p0) { }

        public void OnCashPaymentSuccess(CLPaymentResponse p0) { }

        //TCashQR
        public void OnCheckTCashQRStatusError(CLErrorResponse p0) { }

        public void OnCheckTCashQRStatusSuccess(CLTCashQRResponse p0) { }

        public void OnCheckTMoneyStatusError(CLErrorResponse p0) { }

        public void OnCheckTMoneyStatusSuccess(CLTMoneyResponse p0) { }

        public void OnInsertCreditCard(CLPaymentResponse p0) { }

        public void OnInsertOrSwipeDebitCard(CLPaymentResponse p0) { }

        public void OnPaymentError(CLErrorResponse p0, string p1)
        {
            // Copies only the message and code from the SDK error into a fresh response marked as
            // not successful.
            var response = new JalraniaPaymentResponse { IsPaymentSuccess = false };

            response.ErrorMessage = p0.ErrorMessage;
            response.ErrorCode = p0.ErrorCode;

            try
            {
                TaskSource.TrySetResult(response);
            }
            catch (Exception) { }
        }

        public void OnPaymentSuccess(CLPaymentResponse p0)
        {
            var response = CP100SAdapter.ToCazhlezPaymentResponse(p0);

            try
            {
                TaskSource.TrySetResult(response);
            }
            catch (Exception) { }
        }

        public void OnPrinterError(CLErrorResponse p0) { }

        public void OnPrinterSuccess(CLPrinterCompanion p0) { }

        public void OnProvideSignatureError(CLErrorResponse p0) { }

        /// <summary>
        /// A signature request completes the task with the converted response flagged
        /// IsRequireSignature. The awaiting code receives it in place of a final payment result,
        /// and TrySetResult ignores any later OnPaymentSuccess on this listener.
        /// </summary>
        public void OnProvideSignatureRequest(CLPaymentResponse p0)
        {
            var response = CP100SAdapter.ToCazhlezPaymentResponse(p0);
            response.IsRequireSignature = true;

            try
            {
                TaskSource.TrySetResult(response);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Peripheral whose connection state and events the reader callbacks update; the caller
        /// assigns it, since this listener does not.
        /// </summary>
        public PeripheralDevice Device { get; set; }

        public void OnReaderError(CLErrorResponse p0)
        {
            var response = new JalraniaPaymentResponse { IsReaderConnected = false };

            response.ErrorMessage = p0.ErrorMessage;
            response.ErrorCode = p0.ErrorCode;

            try
            {
                // Only error code 1077 marks the device disconnected and publishes
                // PeripheralDisconnectedEvent; other reader errors just complete the task.
                if (response.ErrorCode == 1077)
                {

                    // State is updated before publishing so that subscribers see the device
                    // already disconnected.
                    Device.Connection.State = ConnectionState.Disconnected;
                    EventAggregator.Default.Publish
                        <PeripheralDisconnectedEvent, PeripheralDisconnectedEventArgs>(new PeripheralDisconnectedEventArgs(Device));
                }

                TaskSource.TrySetResult(response);
            }
            catch (Exception) { }
        }

        public void OnReaderSuccess(CLReaderCompanion p0)
        {
            var response = new JalraniaPaymentResponse { IsReaderConnected = p0.Connected };

            response.SerialNumber = p0.SerialNumber;

            try
            {
                var isReaderConnected = response.IsReaderConnected;

                // A reader that reports Connected as false completes the task without changing
                // Device state or publishing an event.
                if (isReaderConnected)
                {
                    Device.Connection.State = ConnectionState.Connected;
                    EventAggregator.Default.Publish
                        <PeripheralConnectedEvent, PeripheralConnectedEventArgs>(new PeripheralConnectedEventArgs(Device));
                }

                TaskSource.TrySetResult(response);
            }
            catch (Exception) { }
        }

        //TCashQR
        public void OnTCashQRError(CLErrorResponse p0) { }

        public void OnTCashQRSuccess(CLTCashQRResponse p0) { }

        //TMoney
        public void OnTMoneyError(CLErrorResponse p0) { }

        public void OnTMoneySuccess(CLTMoneyResponse p0) { }
    }
}
