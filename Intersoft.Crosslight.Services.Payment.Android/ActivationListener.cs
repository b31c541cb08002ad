/*
 * Turns the card SDK's activation and server-check callbacks into one awaitable result. Each
 * callback writes into a single shared response object and then completes the task source with it.
 * Only the first completion reaches whoever awaits ActivationCompletion.Task, and later callbacks
 * can still change fields on that same object. On a successful activation, the merchant parameters
 * are copied into the payment settings taken from the resolved payment service.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.Content;
using Android.Runtime;
using Com.Albenix.Sdk;
using Java.Lang;

using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    internal class ActivationListener : PaymentServiceBase, IActivationInterfaceListener, IVerifyServerInterfaceListener
    {
        /// <summary>
        /// Created fresh in the constructor, so each listener instance carries the state of a
        /// single activation attempt.
        /// </summary>
        DaltaTiaVerifyActivationCodeResponse response;
        TaskCompletionSource<DaltaTiaVerifyActivationCodeResponse> task;

        internal ActivationListener()
            : base()
        {
            // TrySetResult completes this only once, so a new listener (or a new task source
            // assigned through ActivationCompletion) is needed for each attempt.
            this.task = new TaskCompletionSource<DaltaTiaVerifyActivationCodeResponse>();
            this.response = new DaltaTiaVerifyActivationCodeResponse();
        }

        internal DaltaTiaVerifyActivationCodeResponse ActivationResponse
        {
            get { return this.response; }
            set { this.response = value; }
        }
        
        internal TaskCompletionSource<DaltaTiaVerifyActivationCodeResponse> ActivationCompletion
        {
            get { return this.task; }
            set { this.task = value; }
        }

        void IActivationInterfaceListener.OnReceiveActivationResponse(IDictionary<string, string> parameters)
        {
            // A missing "mid" key and an empty value are treated the same: both lead to the
            // failure branches below.
            string mid = parameters.ContainsKey("mid")
                    ? parameters["mid"]
                    : string.Empty;

            if (!string.IsNullOrEmpty(mid))
            {
                // Once "mid" is present, the keys "default_currency", "name" and "settlement_type"
                // are read without checks, so a missing one throws KeyNotFoundException instead of
                // reporting a failure.
                var settings = this.ResolvedService.GetPaymentSettings();
                settings.Mid = mid;
                settings.CurrencyCode = parameters["default_currency"];
                settings.DefaultMerchantName = parameters["name"];
                settings.MerchantName = parameters["name"];
                settings.SignatureEnabled = true;
                settings.VoidEnabled = true;
                settings.RefundEnabled = true;
                settings.SettleEnabled = true;
                settings.SettlementType = parameters["settlement_type"];

                if (parameters.ContainsKey("tips_supported"))
                {
                    // Only the trimmed text "1" means true; for example " 1 " gives true and "yes"
                    // gives false. When the key is absent, the setting keeps its current value.
                    settings.TipsSupported = parameters["tips_supported"].Trim() == "1";
                }

                if (parameters.ContainsKey("refund_supported"))
                {
                    settings.RefundSupported = parameters["refund_supported"].Trim() == "1";
                }

                if (parameters.ContainsKey("void_supported"))
                {
                    settings.VoidSupported = parameters["void_supported"].Trim() == "1";
                }

                if (parameters.ContainsKey("use_ref1"))
                {
                    string enabled = parameters["use_ref1"];
                    // "1" and "2" are stored as given and then require "ref1_name". Any other
                    // value, such as "0" or "x", disables the reference. The same rule repeats for
                    // ref2 to ref4.
                    if (enabled == "1" ||
                        enabled == "2")
                    {
                        settings.Ref1Enabled = enabled;
                        settings.Ref1Name = parameters["ref1_name"];

                        if (parameters.ContainsKey("ref1_value"))
                        {
                            settings.Ref1Value = parameters["ref1_value"];
                        }
                    }
                    else
                    {
                        settings.Ref1Enabled = "0";
                    }
                }

                if (parameters.ContainsKey("use_ref2"))
                {
                    string enabled = parameters["use_ref2"];
                    if (enabled == "1" ||
                        enabled == "2")
                    {
                        settings.Ref2Enabled = enabled;
                        settings.Ref2Name = parameters["ref2_name"];

                        if (parameters.ContainsKey("ref2_value"))
                        {
                            settings.Ref2Value = parameters["ref2_value"];
                        }
                    }
                    else
                    {
                        settings.Ref2Enabled = "0";
                    }
                }

                if (parameters.ContainsKey("use_ref3"))
                {
                    string enabled = parameters["use_ref3"];
                    if (enabled == "1" ||
                        enabled == "2")
                    {
                        settings.Ref3Enabled = enabled;
                        settings.Ref3Name = parameters["ref3_name"];

                        if (parameters.ContainsKey("ref3_value"))
                        {
                            settings.Ref3Value = parameters["ref3_value"];
                        }
                    }
                    else
                    {
                        settings.Ref3Enabled = "0";
                    }
                }

                if (parameters.ContainsKey("use_ref4"))
                {
                    string enabled = parameters["use_ref4"];
                    if (enabled == "1" ||
                        enabled == "2")
                    {
                        settings.Ref4Enabled = enabled;
                        settings.Ref4Name = parameters["ref4_name"];

                        if (parameters.ContainsKey("ref4_value"))
                        {
                            settings.Ref4Value = parameters["ref4_value"];
                        }
                    }
                    else
                    {
                        settings.Ref4Enabled = "0";
                    }
                }

                if (parameters.ContainsKey("auto_settlement"))
                {
                    string enabled = parameters["auto_settlement"];
                    // "1" requires "auto_settlement_time". Values other than "1" and "0" leave
                    // AutoSettlement unchanged.
                    if (enabled == "1")
                    {
                        settings.AutoSettlement = enabled;
                        settings.AutoSettlementTime = parameters["auto_settlement_time"];
                    }
                    else if (enabled == "0")
                    {
                        settings.SettleEnabled = true;
                        settings.AutoSettlement = enabled;
                    }
                }

                if (parameters.ContainsKey("sms_enable"))
                {
                    settings.MobileEnabled = parameters["sms_enable"].Trim() == "1";
                }

                this.response.State = ActivationState.Activated;
                this.response.PaymentSettings = settings;
                // Returns right away so the success result is not overwritten by the Failed state
                // set after the branches.
                this.task.TrySetResult(this.response);
                return;
            }
            else if (parameters.ContainsKey("error"))
            {
                // Lowercased before matching, so "Connection Error" maps to the fixed text. An
                // unknown error such as "Timeout" is passed through as "timeout".
                var error = parameters["error"].ToLowerInvariant();
                string errorMessage;

                switch (error)
                {
                    case "certificate error":
                        errorMessage = "Key fingerprint does not match";
                        break;
                    case "connection error":
                        errorMessage = "Connection Error";
                        break;
                    default:
                        errorMessage = error;
                        break;
                }

                this.response.ErrorMessage = errorMessage;
            }
            else
            {
                this.response.ErrorMessage = "Activation Failed";
            }

            this.response.State = ActivationState.Failed;

            this.task.TrySetResult(this.response);
        }

        void IActivationInterfaceListener.OnReceiveDeviceBlock(int deviceStatus)
        {
            // Records the device status code with its own state instead of Failed. The task
            // completes here only if no other callback completed it first.
            this.response.State = ActivationState.DevicePosed;
            this.response.DeviceStatusCode = deviceStatus;
            this.task.TrySetResult(this.response);
        }

        void IVerifyServerInterfaceListener.OnReceiveVerifyServerResponse(int responseCode)
        {
            var context = AndroidUtility.GetActiveActivity();

            // Without an active activity, IsNetworkAvailable keeps whatever value it already had.
            if (context != null)
            {
                this.response.IsNetworkAvailable = AlbenixInterface.Instance.IsNetworkAvailable(context);
            }

            // A verify-server callback always counts as a failed activation, with the server's
            // code kept for the caller.
            this.response.State = ActivationState.Failed;

            this.response.VerifyServerResponseCode = responseCode;
            this.task.TrySetResult(this.response);
        }
    }
}
