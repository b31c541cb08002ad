#region

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Com.Albenix.Sdk;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using Java.Util;
using TransactionStatus = Intersoft.Crosslight.Services.Connectivity.Peripheral.TransactionStatus;

#endregion

namespace Intersoft.Crosslight.Services.Payment.Android
{
    /// <summary>
    /// Defines a native DaltaTia card reader service within the Crosslight Android architecture.
    /// </summary>
    public class DaltaTiaCardReaderService : CardReaderService, IDaltaTiaCardReaderService
    {
        internal DaltaTiaPaymentService ConcretePaymentService
        {
            // Yields null when the registered payment service is not a DaltaTiaPaymentService, and
            // every caller below then treats the reader as not initialized.
            get { return this.PaymentService as DaltaTiaPaymentService; }
        }

        internal IDaltaTiaPaymentService PaymentService
        {
            // Resolved from the service provider on every access, so callers always see whatever
            // is currently registered.
            get { return ServiceProvider.GetService<IDaltaTiaPaymentService>(); }
        }

        /// <summary>
        /// Account selection is only offered for payments, and only when the bank account list
        /// holds at least one entry.
        /// </summary>
        internal bool GetIsAcountSelection(TransactionData transactionData)
        {
            if (transactionData.GetCommand() != TransactionType.Payment || this.ConcretePaymentService == null)
                return false;

            // The list is loaded lazily from AlbenixInterface on first use and cached on the payment
            // service afterwards.
            if (this.ConcretePaymentService.BankAccountList == null)
                this.ConcretePaymentService.BankAccountList = AlbenixInterface.Instance.BankAccountList;

            return !this.ConcretePaymentService.BankAccountList.IsEmpty;
        }

        /// <summary>
        /// Resolve the registered adapter implementation within the specified services that can be used by the specified device.
        /// </summary>
        /// <param name="device">Device object that we want to resolve the factory implementation for.</param>
        /// <returns>
        /// Card reader adapter implementation for the specified device.
        /// </returns>
        protected override IPeripheralAdapter ResolveAdapter(PeripheralDevice device)
        {
            IPeripheralAdapter adapter = base.ResolveAdapter(device);
            // The default card reader adapter is only the fallback when the base resolution finds
            // nothing for this device.
            if (adapter != null) return adapter;

            return this.Container.Resolve<IPeripheralAdapter>("DefaultCardReader");
        }

        /// <summary>
        /// Perform a transaction with the specified device, using the specified command and related transaction data.
        /// </summary>
        /// <param name="device">Physical or virtual connected or disconnected device that will be used for transaction.</param>
        /// <param name="command">Command that will be performed.</param>
        /// <param name="transactionData">Related data to send to ECR that includes amount, currency, and countryCode etc.</param>
        /// <returns>
        /// Result of transaction that includes metadata and information of the process for the request.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public async override Task<TransactionResult> StartTransaction(PeripheralDevice device,
            string command = TransactionType.Payment, TransactionData transactionData = null)
        {
            // A missing transaction data object is replaced with an empty one so the command and
            // flags can still be recorded on it.
            if (transactionData == null)
                transactionData = new TransactionData();

            transactionData.SetCommand(command);
            // Foreign currency is reset on every call, so a flag left over from an earlier
            // transaction on shared data is never reused.
            transactionData.SetIsForeignCurrency(false);

            if (this.ConcretePaymentService != null)
            {
                // Clearing first means state from the previous transaction cannot leak into this
                // one, even when it fails early.
                this.ConcretePaymentService.Clear();

                // The provider's developer login comes first: the reader's credential (the register's user).
                if (!this.ConcretePaymentService.IsFgsInitialized && device.Credential != null)
                    await this.ConcretePaymentService.Initialize(new DaltaTiaSettings { DeveloperId = device.Credential.Username, Secret = device.Credential.Password }, null);

                if (!this.ConcretePaymentService.IsFgsInitialized)
                {
                    return new TransactionResult
                    {
                        Success = false,
                        TransactionType = command,
                        Status = TransactionStatus.InitializationFailed
                    };
                }

                // The staff PIN must verify before anything touches the reader. Failed and Error
                // map to distinct statuses, and any other status falls through to
                // InitializationFailed.
                DaltaTiaVerifyStaffPinResponse response = await this.ConcretePaymentService.VerifyStaffPin(transactionData);

                if (response.Status == VerifyPinStatus.Success)
                {
                    // Stored before the reader starts, since the transaction data must be in place
                    // by the time the reader flow runs.
                    this.ConcretePaymentService.CurrentTransactionData = transactionData;
                    DaltaTiaPaymentSettings settings = this.ConcretePaymentService.GetPaymentSettings();

                    // Only an ST100Device can run the transaction. Any other native object ends in
                    // the InitializationFailed result at the bottom.
                    var native = (device.NativeObject as ST100Device);
                    if (native != null)
                    {
                        this.ConcretePaymentService.CurrentNativeDevice = native;

                        // A void goes through the card-present path only when the CardPresentVoid
                        // setting is exactly "1" after trimming. Every other value voids without
                        // the card.
                        if (command == TransactionType.Void && AlbenixInterface.Instance.CardPresentVoid.Trim() != "1")
                            return await this.ConcretePaymentService.ProcessVoidNoCard(transactionData);

                        // Captures likewise skip the card unless card-present capture is enabled
                        // in the payment settings.
                        if (command == TransactionType.Confirm && !settings.CardPresentCapture)
                            return await this.ConcretePaymentService.ProcessCaptureNoCard(transactionData);

                        if (command == TransactionType.Payment)
                        {
                            transactionData.SetIsDcc(settings.DccSupported);
                            // DCC and account selection apply to payments alone; every other
                            // command has both cleared explicitly.
                            transactionData.SetIsAccountSelection(this.GetIsAcountSelection(transactionData));
                        }
                        else
                        {
                            transactionData.SetIsDcc(false);
                            transactionData.SetIsAccountSelection(false);
                        }

                        return await native.StartTransactionAsync(transactionData.Amount, transactionData.CurrencyCode,
                            transactionData.GetCommand());
                    }
                }
                else if (response.Status == VerifyPinStatus.Failed)
                {
                    return new TransactionResult
                    {
                        Success = false,
                        TransactionType = command,
                        Status = TransactionStatus.FailedVerifyFgsPin,
                        ErrorCode = response.ErrorCode
                    };
                }
                else if (response.Status == VerifyPinStatus.Error)
                {
                    return new TransactionResult
                    {
                        Success = false,
                        TransactionType = command,
                        Status = TransactionStatus.VerifyError,
                        ErrorCode = response.ErrorCode
                    };
                }
            }

            // Reached when no DaltaTia payment service is registered, when the reader is not an
            // ST100Device, or when the PIN status is none of the handled ones.
            return new TransactionResult
            {
                Success = false,
                TransactionType = command,
                Status = TransactionStatus.InitializationFailed
            };
        }
    }
}
