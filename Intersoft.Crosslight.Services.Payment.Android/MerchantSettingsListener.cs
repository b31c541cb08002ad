/*
 * Waits for the payment SDK's merchant-settings callback and turns it into one awaitable response.
 * The constructor creates a response object and a completion source; the callback writes the
 * merchant settings onto the object returned by the resolved service's GetPaymentSettings, stores
 * that object on the response, records the code and message, and completes the source. Callers
 * await MerchantCompletion.Task. If they replace MerchantResponse or MerchantCompletion, they must
 * do so before the SDK calls back, because the callback reads both fields directly.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;

using Com.Albenix.Sdk;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    /// <summary>
    /// Completes an awaitable result from the merchant settings callback only, and the other
    /// interface members are ignored.
    /// </summary>
    internal class MerchantSettingsListener : PaymentServiceBase, IInitializeDeveloperInterfaceListener
    {
        /// <summary>
        /// This object is filled in by the callback and is also the value the task completes with,
        /// so a replacement set through MerchantResponse is what callers receive.
        /// </summary>
        DaltaTiaQueryMerchantSettingsResponse response;
        /// <summary>
        /// The callback completes this with TrySetResult, so only the first completion sets the
        /// awaited result.
        /// </summary>
        TaskCompletionSource<DaltaTiaQueryMerchantSettingsResponse> task;

        internal MerchantSettingsListener()
            : base()
        {
            this.task = new TaskCompletionSource<DaltaTiaQueryMerchantSettingsResponse>();
            this.response = new DaltaTiaQueryMerchantSettingsResponse();
        }

        internal DaltaTiaQueryMerchantSettingsResponse MerchantResponse
        {
            get { return this.response; }
            set { this.response = value; }
        }

        internal TaskCompletionSource<DaltaTiaQueryMerchantSettingsResponse> MerchantCompletion
        {
            get { return this.task; }
            set { this.task = value; }
        }

        void IInitializeDeveloperInterfaceListener.OnReceiveFGSLoginServerResponse(Java.Lang.Boolean status)
        {
        }

        void IInitializeDeveloperInterfaceListener.OnReceiveGetMerchantSettings(string code, string message, MerchantSettings merchantSettings)
        {
            // Settings are copied only for code "0" with a non-null object, but the code and
            // message are always returned and the task is always completed.
            bool codeResult = code == "0";
            // The comparison is exact and ordinal, so codes such as "00" or " 0" skip the copy.
            if (codeResult && merchantSettings != null)
            {
                // Fields are written onto whatever object GetPaymentSettings returns, and that
                // same object is later stored on the response.
                var settings = this.ResolvedService.GetPaymentSettings();
                settings.Ref1Name = merchantSettings.Ref1Name;
                settings.Ref2Name = merchantSettings.Ref2Name;
                settings.Ref3Name = merchantSettings.Ref3Name;
                settings.Ref4Name = merchantSettings.Ref4Name;
                settings.RefundSupported = merchantSettings.RefundSupported;
                settings.VoidSupported = merchantSettings.VoidSupported;
                // The reference-enabled flags are stored as text and formatted with the invariant
                // culture, so the result does not change with the device locale.
                settings.Ref1Enabled = merchantSettings.UseRef1.ToString(CultureInfo.InvariantCulture);
                settings.Ref2Enabled = merchantSettings.UseRef2.ToString(CultureInfo.InvariantCulture);
                settings.Ref3Enabled = merchantSettings.UseRef3.ToString(CultureInfo.InvariantCulture);
                settings.Ref4Enabled = merchantSettings.UseRef4.ToString(CultureInfo.InvariantCulture);
                settings.VoidByOtherStaff = merchantSettings.VoidByOtherStaff;
                settings.RefundByOtherStaff = merchantSettings.RefundByOtherStaff;
                settings.CaptureByOtherStaff = merchantSettings.CaptureByOtherStaff;
                settings.CardPresentCapture = merchantSettings.CardPresentCapture;
                settings.TipsSupported = merchantSettings.TipsSupported;
                settings.DccSupported = merchantSettings.UseDCC;
                settings.TaxRate = merchantSettings.TaxRate;
                settings.EmailEnabled = merchantSettings.UseEmail.ToOption();
                settings.SmsOption = merchantSettings.UseSMS.ToOption();
                settings.ReceiptOption = merchantSettings.UseReceipt.ToOption();
                settings.VoidSignatureEnabled = merchantSettings.VoidSignature;
                settings.TaxEnabled = merchantSettings.UseTax;
                settings.CashSupported = merchantSettings.CashSupported;
                settings.ExactTipEnabled = merchantSettings.ExactTipEnabled;
                settings.MaxTipPercentage = merchantSettings.MaxTipPercentage;

                if (merchantSettings.TipsSupported)
                {
                    // The SDK's text is read in the invariant culture; a missing or malformed value
                    // is returned as the response's exception, and the task is still completed.
                    // Percentages become fractions, for example "15" gives 0.15.
                    try
                    {
                        // Parsing stops at the first failure. If TipPercentage2 is malformed,
                        // TipPercentage1 is already updated and TipPercentage3 keeps its earlier
                        // value.
                        settings.TipPercentage1 = float.Parse(merchantSettings.TipPercentage1, CultureInfo.InvariantCulture) / 100;
                        settings.TipPercentage2 = float.Parse(merchantSettings.TipPercentage2, CultureInfo.InvariantCulture) / 100;
                        settings.TipPercentage3 = float.Parse(merchantSettings.TipPercentage3, CultureInfo.InvariantCulture) / 100;
                    }
                    catch (Exception ex)
                    {
                        // PaymentSettings is still assigned below and the code may be "0", so
                        // callers need to check Exception as well as ResponseCode.
                        this.response.Exception = ex;
                    }
                }

                settings.InstallmentSuppported = merchantSettings.InstallmentSupported;
                settings.PlanSupported = merchantSettings.PlanSupported;
                settings.PreauthSupported = merchantSettings.PreAuthSupported;

                // Plan lists are read only when installments are supported, so a plan without
                // installments leaves PlanList unchanged.
                if (merchantSettings.InstallmentSupported)
                {
                    // The SDK's array is assigned as it is, with no filtering or conversion.
                    settings.ScheduleList = merchantSettings.InstalmentMonthArray;
                    if (merchantSettings.PlanSupported)
                    {
                        settings.PlanList = merchantSettings.InstalmentPlanArray;
                    }
                }

                settings.MultipleMerchantSupported = merchantSettings.MultiMerchantSupported;

                this.response.PaymentSettings = settings;
            }

            this.response.ResponseCode = code;
            this.response.ResponseMessage = message;
            // The response is returned whether or not settings were copied, so a failure code
            // arrives as a normal result rather than a faulted task.
            this.task.TrySetResult(this.response);
        }

        void IInitializeDeveloperInterfaceListener.OnReceiveLoginServerResponse(int errorCode)
        {
        }

        void IInitializeDeveloperInterfaceListener.OnReceiveUpdateOSVersionResult(string args0, string args1)
        {
        }
    }
}
