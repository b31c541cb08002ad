/*
 * Adapts three Albenix SDK transaction-query callbacks into one task of
 * DaltaTiaTransactionStatusResponse. Unlike the other listeners, this class derives directly from
 * Java.Lang.Object rather than PaymentServiceBase, and it keeps no response object between calls.
 * Each callback takes the first TransactionStatus from the list it receives, stores it as
 * LastStatus, and completes the task with a fresh response copied from it. The string arguments of
 * the callbacks are not read. Only the first callback to arrive sets the task's result, but every
 * later callback still overwrites LastStatus. As a result, LastStatus can end up describing a
 * different transaction from the one in the completed task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    internal class TransactionStatusListener : Java.Lang.Object, Com.Albenix.Sdk.ITransactionStatusListener
    {
        /// <summary>
        /// Holds the raw SDK object from the most recent callback; it is null until a callback
        /// arrives or when the list was empty.
        /// </summary>
        private Com.Albenix.Sdk.TransactionStatus _transactionStatus;

        private TaskCompletionSource<DaltaTiaTransactionStatusResponse> _taskSource;
        internal TaskCompletionSource<DaltaTiaTransactionStatusResponse> Completion
        {
            get { return _taskSource; }
            set { _taskSource = value; }
        }

        internal Com.Albenix.Sdk.TransactionStatus LastStatus
        {
            get { return _transactionStatus; }
            set { _transactionStatus = value; }
        }

        internal TransactionStatusListener()
        {
            this._taskSource = new TaskCompletionSource<DaltaTiaTransactionStatusResponse>();
            // Starts as null so that ToResponse yields an empty response if it is read before any
            // callback.
            this._transactionStatus = null;
        }

        /// <summary>
        /// The settled-info, history and status callbacks all behave the same way: only the first
        /// list element is used, and any further elements are dropped.
        /// </summary>
        public void OnReceiveGetSettledTransactionInfoByTransRef(string p0, string p1, IList<Com.Albenix.Sdk.TransactionStatus> p2)
        {
            // With an empty list, FirstOrDefault returns null, and the task completes with a
            // response whose fields all keep their default values.
            _transactionStatus = p2.FirstOrDefault();
            _taskSource.TrySetResult(ToResponse(_transactionStatus));
        }

        public void OnReceiveGetTransactionHistoryByTransRef(string p0, string p1, IList<Com.Albenix.Sdk.TransactionStatus> p2)
        {
            _transactionStatus = p2.FirstOrDefault();
            _taskSource.TrySetResult(ToResponse(_transactionStatus));
        }

        public void OnReceiveGetTransactionStatus(string p0, string p1, IList<Com.Albenix.Sdk.TransactionStatus> p2)
        {
            _transactionStatus = p2.FirstOrDefault();
            _taskSource.TrySetResult(ToResponse(_transactionStatus));
        }

        /// <summary>
        /// Builds a new response on every call and copies each SDK property one by one. A property
        /// added to either type is carried across only if a line for it is added here.
        /// </summary>
        private DaltaTiaTransactionStatusResponse ToResponse(Com.Albenix.Sdk.TransactionStatus transactionStatus)
        {
            DaltaTiaTransactionStatusResponse response = new DaltaTiaTransactionStatusResponse();
            // A null status yields a response with all fields at their defaults rather than a null
            // response, so awaiters cannot tell "not found" apart from an empty record by a null
            // check.
            if (transactionStatus != null)
            {
                response.Amount = transactionStatus.Amount;
                response.AmountInMinorUnit = transactionStatus.AmountInMinorUnit;
                response.Arc = transactionStatus.Arc;
                response.AuthCode = transactionStatus.AuthCode;
                response.BankAccountTypeCode = transactionStatus.BankAccountTypeCode;
                response.BatchId = transactionStatus.BatchId;
                response.CardType = transactionStatus.CardType;
                response.CashAdvanceAmount = transactionStatus.CashAdvanceAmount;
                response.CashAdvanceAmountInMinorUnit = transactionStatus.CashAdvanceAmountInMinorUnit;
                response.CcName = transactionStatus.CcName;
                response.CcNumber = transactionStatus.CcNumber;
                response.Command = transactionStatus.Command;
                response.Currency = transactionStatus.Currency;
                response.CustomerEmail = transactionStatus.CustomerEmail;
                response.HistoryId = transactionStatus.HistoryId;
                response.Iad = transactionStatus.Iad;
                response.InitialAmount = transactionStatus.InitialAmount;
                response.InitialAmountInMinorUnit = transactionStatus.InitialAmountInMinorUnit;
                response.InstallmentMonths = transactionStatus.InstallmentMonths;
                response.InstallmentPlan = transactionStatus.InstallmentPlan;
                response.Is = transactionStatus.Is;
                response.IsSettled = transactionStatus.IsSettled;
                response.MerchantId = transactionStatus.MerchantId;
                response.Mid = transactionStatus.Mid;
                response.Mobile = transactionStatus.Mobile;
                response.Mode = transactionStatus.Mode;
                response.OrderInfo = transactionStatus.OrderInfo;
                response.PgMid = transactionStatus.PgMid;
                response.PgSetting1 = transactionStatus.PgSetting1;
                response.Pii = transactionStatus.Pii;
                response.ProviderName = transactionStatus.ProviderName;
                response.Ref1 = transactionStatus.Ref1;
                response.Ref2 = transactionStatus.Ref2;
                response.Ref3 = transactionStatus.Ref3;
                response.Ref4 = transactionStatus.Ref4;
                response.Ref5 = transactionStatus.Ref5;
                response.RequirePaySignature = transactionStatus.RequirePaySignature;
                response.RequireSignature = transactionStatus.RequireSignature;
                response.Status = transactionStatus.Status;
                response.Tip = transactionStatus.Tip;
                response.TipInMinorUnit = transactionStatus.TipInMinorUnit;
                response.TransactionId = transactionStatus.TransactionId;
                response.TransactionMessage = transactionStatus.TransactionMessage;
                response.TransactionNumber = transactionStatus.TransactionNumber;
                response.TransactionRef = transactionStatus.TransactionRef;
                response.TransactionResponseCode = transactionStatus.TransactionResponseCode;
                response.TransactionTime = transactionStatus.TransactionTime;
                response.TransactionTrailerId = transactionStatus.TransactionTrailerId;
            }
            return response;
        }
    }
}
