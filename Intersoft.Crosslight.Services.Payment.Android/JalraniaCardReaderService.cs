/*
 * Runs a card transaction on a Jalrania reader and converts the adapter's reply into the
 * framework's TransactionResult. StartTransaction resolves the adapter for the device and acts
 * only when it is a CP100SAdapter. It sends the command to one of that adapter's three calls, then
 * copies the JalraniaPaymentResponse into three places: the result's error and success fields, a
 * JalraniaTransactionResult with the card and host details, and a new TransactionData that holds
 * only the signature flag. With any other adapter, or a null response, the result keeps whatever
 * defaults TransactionResult has.
 */
#region

using System;
using System.Threading.Tasks;
using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;

#endregion

namespace Intersoft.Crosslight.Services.Payment.Android
{
    /// <summary>
    /// Defines a native Jalrania card reader service within the Crosslight Android architecture.
    /// </summary>
    public class JalraniaCardReaderService : CardReaderService, IJalraniaCardReaderService
    {
        /// <summary>
        /// Perform a transaction with the specified device, using the specified command and related transaction data.
        /// </summary>
        /// <param name="device">Physical or virtual connected or disconnected device that will be used for transaction.</param>
        /// <param name="command">Command that will be performed.</param>
        /// <param name="transactionData">Related data to send to ECR that includes amount, currency, and countryCode etc.</param>
        /// <returns>
        /// Result of transaction that includes metadata and information of the process for the request.
        /// </returns>
        public override async Task<TransactionResult> StartTransaction(PeripheralDevice device,
            string command = TransactionType.Payment, TransactionData transactionData = null)
        {
            // Created first so that every path returns the same object. Paths that skip the
            // mapping return it with no fields set.
            var result = new TransactionResult();
            // ResolveAdapter is not overridden here, so the base CardReaderService lookup decides.
            // A null return fails the type test below, and nothing is sent to the device.
            IPeripheralAdapter adapter = this.ResolveAdapter(device);

            if (adapter is CP100SAdapter)
            {
                CP100SAdapter service = adapter as CP100SAdapter;
                JalraniaPaymentResponse response = null;

                // Plain string equality is ordinal and case-sensitive. Any command other than
                // exactly "pay" or "signature" goes to VoidTransaction, including null or "Pay".
                if (command == "pay")
                {
                    // transactionData is passed through unchanged and may still be null, because
                    // this override never replaces the null default.
                    response = await service.StartTransaction(device, transactionData);
                }
                else if (command == "signature")
                {
                    response = await service.SendSignature(device, transactionData);
                }
                else
                {
                    response = await service.VoidTransaction(device, transactionData);
                }

                // A null response skips all mapping, so the caller cannot tell it apart from a
                // missing CP100S adapter.
                if (response != null)
                {
                    result.Exception = response.Exception;
                    result.ErrorMessage = response.ErrorMessage;
                    // The same IsPaymentSuccess flag supplies Success for all three commands,
                    // including signature and void.
                    result.Success = response.IsPaymentSuccess;
                    result.ErrorCode = response.ErrorCode;

                    var nativeObject = new JalraniaTransactionResult
                    {
                        Aid = response.Aid,
                        AIDICC = response.AIDICC,
                        Amount = response.Amount,
                        AppBankCode = response.AppBankCode,
                        AppBankName = response.AppBankName,
                        AppBankRefId = response.AppBankRefId,
                        AppDiscountAmount = response.AppDiscountAmount,
                        ApplicationCryptogram = response.ApplicationCryptogram,
                        ApplicationLabel = response.ApplicationLabel,
                        AppLoyaltyName = response.AppLoyaltyName,
                        AppLoyaltyType = response.AppLoyaltyType,
                        ApprovalCode = response.ApprovalCode,
                        ApprovedCurrencyCode = response.ApprovedCurrencyCode,
                        AppStatus = response.AppStatus,
                        BankName = response.BankName,
                        BatchNo = response.BatchNo,
                        CardHolderName = response.CardHolderName,
                        CardNo = response.CardNo,
                        CardType = response.CardType,
                        ClientTransactionTimeZone = response.ClientTransactionTimeZone,
                        EmailAddress = response.EmailAddress,
                        EmailAddressChecked = response.EmailAddressChecked,
                        FooterReceiptBank = response.FooterReceiptBank,
                        FooterReceiptMerchant = response.FooterReceiptMerchant,
                        HideLocation = response.HideLocation,
                        HostErrorMessage = response.HostErrorMessage,
                        HostResponseCode = response.HostResponseCode,
                        HPChecked = response.HPChecked,
                        HpNo = response.HpNo,
                        InvoiceNo = response.InvoiceNo,
                        InvoiceNumber = response.InvoiceNumber,
                        MaskedPAN = response.MaskedPAN,
                        MerchantTransactionId = response.MerchantTransactionId,
                        Mid = response.Mid,
                        QrCodeContent = response.QrCodeContent,
                        RefNo = response.RefNo,
                        RememberEmail = response.RememberEmail,
                        RememberMobileNo = response.RememberMobileNo,
                        ResponseCode = response.ResponseCode,
                        ShowRememberInput = response.ShowRememberInput,
                        TerminalVerificationResults = response.TerminalVerificationResults,
                        Tid = response.Tid,
                        TraceNo = response.TraceNo,
                        TransactionId = response.TransactionId,
                        TransactionRequestId = (long)Convert.ToDouble(response.TransactionRequestId),
                        TransactionStatus = Convert.ToInt32(response.TransactionStatus),
                        TransDate = response.TransDate,
                        TransDesc = response.TransDesc,
                        TransTime = response.TransTime,
                        UserName = response.UserName,
                        VoidedBy = response.VoidedBy,
                        VoidedDate = response.VoidedDate,
                        VoidedTime = response.VoidedTime,
                        TransactionType = response.TransactionType,
                        VerificationMode = response.VerificationMode,
                        Signature = response.Signature,
                    };

                    // The provider-specific detail is exposed only through this property. The
                    // generic result fields above carry just the error and success data.
                    result.JalraniaTransactionResult = nativeObject;

                    // A fresh TransactionData is built, so the caller's transactionData is never
                    // modified. It carries back only whether the reader asks for a signature step.
                    var transData = new TransactionData();
                    transData.SetRequireSignature(response.IsRequireSignature);
                    result.TransactionData = transData;
                }
            }

            return result;
        }
    }
}
