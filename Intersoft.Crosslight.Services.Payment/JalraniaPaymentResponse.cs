/*
 * Payment result holding reader and outcome flags plus the transaction and receipt fields. Almost
 * every value is a string, including Amount, TransDate and TransTime, so no numeric or date
 * conversion happens here. The first six members are non-virtual; the rest are virtual, so a
 * subclass can override them.
 */
namespace Intersoft.Crosslight.Services.Payment
{
    public class JalraniaPaymentResponse : JalraniaResponse
    {
        public bool IsRequireSignature { get; set; }
        /// <summary>
        /// Defaults to false, so a response that is never filled in reads as a failed payment;
        /// ErrorCode below is not nullable and likewise defaults to 0.
        /// </summary>
        public bool IsPaymentSuccess { get; set; }
        public bool IsReaderConnected { get; set; }
        public string SerialNumber { get; set; }
        public string ErrorMessage { get; set; }
        public int ErrorCode { get; set; }
        public virtual string Aid { get; set; }
        public virtual string AIDICC { get; set; }
        public virtual string Amount { get; set; }
        public virtual string AppBankCode { get; set; }
        public virtual string AppBankName { get; set; }
        public virtual string AppBankRefId { get; set; }
        public virtual string AppDiscountAmount { get; set; }
        public virtual string ApplicationCryptogram { get; set; }
        public virtual string ApplicationLabel { get; set; }
        public virtual string AppLoyaltyName { get; set; }
        public virtual string AppLoyaltyType { get; set; }
        public virtual string ApprovalCode { get; set; }
        public virtual string ApprovedCurrencyCode { get; set; }
        public virtual string AppStatus { get; set; }
        public virtual string BankName { get; set; }
        public virtual string BatchNo { get; set; }
        public virtual string CardHolderName { get; set; }
        public virtual string CardNo { get; set; }
        public virtual string CardType { get; set; }
        public virtual string ClientTransactionTimeZone { get; set; }
        public virtual string EmailAddress { get; set; }
        /// <summary>
        /// Each contact field has its own flag (EmailAddressChecked, HPChecked, RememberEmail,
        /// RememberMobileNo), and all of these flags default to false.
        /// </summary>
        public virtual bool EmailAddressChecked { get; set; }
        public virtual string FooterReceiptBank { get; set; }
        public virtual string FooterReceiptMerchant { get; set; }
        public virtual bool HideLocation { get; set; }
        /// <summary>
        /// The host error message and response code are kept apart from ErrorMessage and
        /// ResponseCode, and this class never combines them.
        /// </summary>
        public virtual string HostErrorMessage { get; set; }
        public virtual string HostResponseCode { get; set; }
        public virtual bool HPChecked { get; set; }
        public virtual string HpNo { get; set; }
        /// <summary>
        /// InvoiceNo and InvoiceNumber are independent properties, and nothing here keeps them in
        /// sync, so check which one the producer fills.
        /// </summary>
        public virtual string InvoiceNo { get; set; }
        public virtual string InvoiceNumber { get; set; }
        public virtual string MaskedPAN { get; set; }
        public virtual string MerchantTransactionId { get; set; }
        public virtual string Mid { get; set; }
        public virtual string QrCodeContent { get; set; }
        public virtual string RefNo { get; set; }
        public virtual bool RememberEmail { get; set; }
        public virtual bool RememberMobileNo { get; set; }
        public virtual string ResponseCode { get; set; }
        public virtual bool ShowRememberInput { get; set; }
        /// <summary>
        /// Raw signature bytes, in the same byte array form that SignSignature and SendAcknowledge
        /// take on IDaltaTiaPaymentService.
        /// </summary>
        public virtual byte[] Signature { get; set; }
        public virtual string TerminalVerificationResults { get; set; }
        public virtual string Tid { get; set; }
        public virtual string TraceNo { get; set; }
        public virtual string TransactionId { get; set; }
        /// <summary>
        /// TransactionRequestId is a long and TransactionStatus an int, unlike the other
        /// identifiers, which are strings.
        /// </summary>
        public virtual long TransactionRequestId { get; set; }
        public virtual int TransactionStatus { get; set; }
        public virtual string TransactionType { get; set; }
        public virtual string TransDate { get; set; }
        public virtual string TransDesc { get; set; }
        public virtual string TransTime { get; set; }
        public virtual string UserName { get; set; }
        public virtual string VerificationMode { get; set; }
        public virtual string VoidedBy { get; set; }
        public virtual string VoidedDate { get; set; }
        public virtual string VoidedTime { get; set; }
    }
}
