namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
	/// <summary>
	/// Provides data and information for jalrania.e-Payment's transaction.
	/// </summary>
	public class JalraniaTransactionResult
	{
		/// <summary>
		/// Gets/sets partial AID value.
		/// </summary>
		public virtual System.String Aid
		{
			// Every member of this type is a plain stored value with no validation, conversion or
			// defaulting, so each property returns exactly what was last assigned. String fields
			// start as null, not empty, until something sets them.
			get {return aid;}
			set {aid = value;}
		}

		/// <summary>
		/// All properties are virtual, so a subclass can override any getter or setter. Code that
		/// reads the backing field directly would bypass such an override, so reads should go
		/// through the property.
		/// </summary>
		private System.String aid;

		/// <summary>
		/// Gets/sets complete AID value.
		/// </summary>
		public virtual System.String AIDICC
		{
			get {return aidIcc;}
			set {aidIcc = value;}
		}

		private System.String aidIcc;

		/// <summary>
		/// Gets/sets amount value of the transaction.
		/// </summary>
		public virtual System.String Amount
		{
			// Amount is kept as text, not as a number. No parsing, rounding or currency check
			// happens here, so any arithmetic on it must parse the string first and handle null or
			// malformed text.
			get {return amount;}
			set {amount = value;}
		}

		private System.String amount;

		/// <summary>
		/// Gets/sets application bank code value of the transaction.
		/// </summary>
		public virtual System.String AppBankCode
		{
			get {return appBankCode;}
			set {appBankCode = value;}
		}

		private System.String appBankCode;

		/// <summary>
		/// Gets/sets application bank name value of the transaction.
		/// </summary>
		public virtual System.String AppBankName
		{
			get {return appBankName;}
			set {appBankName = value;}
		}

		private System.String appBankName;

		/// <summary>
		/// Gets/sets application bank refno value of the transaction.
		/// </summary>
		public virtual System.String AppBankRefId
		{
			get {return appBankRefId;}
			set {appBankRefId = value;}
		}

		private System.String appBankRefId;

		/// <summary>
		/// Gets/sets application discount amount value of the transaction.
		/// </summary>
		public virtual System.String AppDiscountAmount
		{
			get {return appDiscountAmount;}
			set {appDiscountAmount = value;}
		}

		private System.String appDiscountAmount;

		/// <summary>
		/// Gets/sets application cryptogram value of the transaction.
		/// </summary>
		public virtual System.String ApplicationCryptogram
		{
			get {return applicationCryptogram;}
			set {applicationCryptogram = value;}
		}

		private System.String applicationCryptogram;

		/// <summary>
		/// Gets/sets application label value of the transaction.
		/// </summary>
		public virtual System.String ApplicationLabel
		{
			get {return applicationLabel;}
			set {applicationLabel = value;}
		}

		private System.String applicationLabel;

		/// <summary>
		/// Gets/sets application loyalty name value of the transaction.
		/// </summary>
		public virtual System.String AppLoyaltyName
		{
			get {return appLoyaltyName;}
			set {appLoyaltyName = value;}
		}

		private System.String appLoyaltyName;

		/// <summary>
		/// Gets/sets application loyalty type value of the transaction.
		/// </summary>
		public virtual System.String AppLoyaltyType
		{
			get {return appLoyaltyType;}
			set {appLoyaltyType = value;}
		}

		private System.String appLoyaltyType;

		/// <summary>
		/// Gets/sets approval code value of the transaction.
		/// </summary>
		public virtual System.String ApprovalCode
		{
			get {return approvalCode;}
			set {approvalCode = value;}
		}

		private System.String approvalCode;

		/// <summary>
		/// Gets/sets approved currency code value of the transaction.
		/// </summary>
		public virtual System.String ApprovedCurrencyCode
		{
			get {return approvedCurrencyCode;}
			set {approvedCurrencyCode = value;}
		}

		private System.String approvedCurrencyCode;

		/// <summary>
		/// Gets/sets approval status of the transaction.
		/// </summary>
		public virtual System.String AppStatus
		{
			get {return appStatus;}
			set {appStatus = value;}
		}

		private System.String appStatus;

		/// <summary>
		/// Gets/sets bank name of the transaction.
		/// </summary>
		public virtual System.String BankName
		{
			get {return bankName;}
			set {bankName = value;}
		}

		private System.String bankName;

		/// <summary>
		/// Gets/sets batch number of the transaction.
		/// </summary>
		public virtual System.String BatchNo
		{
			get {return batchNo;}
			set {batchNo = value;}
		}

		private System.String batchNo;

		/// <summary>
		/// Gets/sets cardholder name of the transaction.
		/// </summary>
		public virtual System.String CardHolderName
		{
			get {return cardHolderName;}
			set {cardHolderName = value;}
		}

		private System.String cardHolderName;

		/// <summary>
		/// Gets/sets card number of the transaction.
		/// </summary>
		public virtual System.String CardNo
		{
			get {return cardNo;}
			set {cardNo = value;}
		}

		private System.String cardNo;

		/// <summary>
		/// Gets/sets card type of the transaction.
		/// </summary>
		public virtual System.String CardType
		{
			get {return cardType;}
			set {cardType = value;}
		}

		private System.String cardType;

		/// <summary>
		/// Gets/sets time zone of the transaction.
		/// </summary>
		public virtual System.String ClientTransactionTimeZone
		{
			get {return clientTransactionTimeZone;}
			set {clientTransactionTimeZone = value;}
		}

		private System.String clientTransactionTimeZone;

		/// <summary>
		/// Gets/sets email address value of the transaction.
		/// </summary>
		public virtual System.String EmailAddress
		{
			get {return emailAddress;}
			set {emailAddress = value;}
		}

		private System.String emailAddress;

		/// <summary>
		/// Gets/sets whether the email address value is checked the transaction.
		/// </summary>
		public virtual System.Boolean EmailAddressChecked
		{
			// Boolean flags default to false until they are set, so false cannot be told apart
			// from a value that was never set.
			get {return emailAddressChecked;}
			set {emailAddressChecked = value;}
		}

		private System.Boolean emailAddressChecked;

		/// <summary>
		/// Gets/sets footer receipt bank message of the transaction.
		/// </summary>
		public virtual System.String FooterReceiptBank
		{
			get {return footerReceiptBank;}
			set {footerReceiptBank = value;}
		}

		private System.String footerReceiptBank;

		/// <summary>
		/// Gets/sets footer receipt merchant message of the transaction.
		/// </summary>
		public virtual System.String FooterReceiptMerchant
		{
			get {return footerReceiptMerchant;}
			set {footerReceiptMerchant = value;}
		}

		private System.String footerReceiptMerchant;

		/// <summary>
		/// Gets/sets whether the location is hidden from the transaction.
		/// </summary>
		public virtual System.Boolean HideLocation
		{
			get {return hideLocation;}
			set {hideLocation = value;}
		}

		private System.Boolean hideLocation;

		/// <summary>
		/// Gets/sets host error message of the transaction.
		/// </summary>
		public virtual System.String HostErrorMessage
		{
			get {return hostErrorMessage;}
			set {hostErrorMessage = value;}
		}

		private System.String hostErrorMessage;

		/// <summary>
		/// Gets/sets host response code of the transaction.
		/// </summary>
		public virtual System.String HostResponseCode
		{
			get {return hostResponseCode;}
			set {hostResponseCode = value;}
		}

		private System.String hostResponseCode;

		/// <summary>
		/// Gets/sets whether the value of HP is checked from the transaction.
		/// </summary>
		public virtual System.Boolean HPChecked
		{
			get {return hpChecked;}
			set {hpChecked = value;}
		}

		private System.Boolean hpChecked;

		/// <summary>
		/// Gets/sets HP value of the transaction.
		/// </summary>
		public virtual System.String HpNo
		{
			get {return hpNo;}
			set {hpNo = value;}
		}

		private System.String hpNo;

		/// <summary>
		/// Gets/sets invoice number of the transaction.
		/// </summary>
		public virtual System.String InvoiceNo
		{
			// InvoiceNo and InvoiceNumber are independent fields with no link between them.
			// Writing one does not update the other.
			get {return invoiceNo;}
			set {invoiceNo = value;}
		}

		private System.String invoiceNo;

		/// <summary>
		/// Gets/sets generated invoice number of the transaction.
		/// </summary>
		public virtual System.String InvoiceNumber
		{
			get {return invoiceNumber;}
			set {invoiceNumber = value;}
		}

		private System.String invoiceNumber;

		/// <summary>
		/// Gets/sets masked card number value of the transaction.
		/// </summary>
		public virtual System.String MaskedPAN
		{
			get {return maskedPan;}
			set {maskedPan = value;}
		}

		private System.String maskedPan;

		/// <summary>
		/// Gets/sets merchant transaction id value of the transaction.
		/// </summary>
		public virtual System.String MerchantTransactionId
		{
			get {return merchantTransactionId;}
			set {merchantTransactionId = value;}
		}

		private System.String merchantTransactionId;

		/// <summary>
		/// Gets/sets merchant id value of the transaction.
		/// </summary>
		public virtual System.String Mid
		{
			get {return mid;}
			set {mid = value;}
		}

		private System.String mid;

		/// <summary>
		/// Gets/sets QR Code content value of the transaction.
		/// </summary>
		public virtual System.String QrCodeContent
		{
			get {return qrCodeContent;}
			set {qrCodeContent = value;}
		}

		private System.String qrCodeContent;

		/// <summary>
		/// Gets/sets reference number value of the transaction.
		/// </summary>
		public virtual System.String RefNo
		{
			get {return refNo;}
			set {refNo = value;}
		}

		private System.String refNo;

		/// <summary>
		/// Gets/sets whether the value of RememberEmail is checked from the transaction.
		/// </summary>
		public virtual System.Boolean RememberEmail
		{
			get {return rememberEmail;}
			set {rememberEmail = value;}
		}

		private System.Boolean rememberEmail;

		/// <summary>
		/// Gets/sets whether the value of RememberMobileNo is checked from the transaction.
		/// </summary>
		public virtual System.Boolean RememberMobileNo
		{
			get {return rememberMobileNo;}
			set {rememberMobileNo = value;}
		}

		private System.Boolean rememberMobileNo;

		/// <summary>
		/// Gets/sets response code value of the transaction.
		/// </summary>
		public virtual System.String ResponseCode
		{
			get {return responseCode;}
			set {responseCode = value;}
		}

		private System.String responseCode;

		/// <summary>
		/// Gets/sets whether the value of ShowRememberInput is checked from the transaction.
		/// </summary>
		public virtual System.Boolean ShowRememberInput
		{
			get {return showRememberInput;}
			set {showRememberInput = value;}
		}

		private System.Boolean showRememberInput;

		/// <summary>
		/// Gets/sets signature value of the transaction.
		/// </summary>
		public virtual System.Byte[] Signature
		{
			// The getter returns the same array instance that was stored, so changes made through
			// it are seen by every holder of this result. Copy the array first if an independent
			// copy is needed.
			get {return signature;}
			set {signature = value;}
		}

		private System.Byte[] signature;

		/// <summary>
		/// Gets/sets terminal verification results value of the transaction.
		/// </summary>
		public virtual System.String TerminalVerificationResults
		{
			get {return terminalVerificationResults;}
			set {terminalVerificationResults = value;}
		}

		private System.String terminalVerificationResults;

		/// <summary>
		/// Gets/sets TID value of the transaction.
		/// </summary>
		public virtual System.String Tid
		{
			get {return tid;}
			set {tid = value;}
		}

		private System.String tid;

		/// <summary>
		/// Gets/sets trace number of the transaction.
		/// </summary>
		public virtual System.String TraceNo
		{
			get {return traceNo;}
			set {traceNo = value;}
		}

		private System.String traceNo;

		/// <summary>
		/// Gets/sets transaction's id.
		/// </summary>
		public virtual System.String TransactionId
		{
			get {return transactionId;}
			set {transactionId = value;}
		}

		private System.String transactionId;

		/// <summary>
		/// Gets/sets transaction's request id.
		/// </summary>
		public virtual System.Int64 TransactionRequestId
		{
			// This is an Int64 and defaults to 0 until it is assigned, so 0 cannot be told apart
			// from a value that was never set.
			get {return transactionRequestId;}
			set {transactionRequestId = value;}
		}

		private System.Int64 transactionRequestId;

		/// <summary>
		/// Gets/sets status value of the transaction.
		/// </summary>
		public virtual System.Int32 TransactionStatus
		{
			// TransactionStatus here is an Int32 defaulting to 0. It is not the text codes of the
			// TransactionStatus class, and nothing here maps between the two.
			get {return transactionStatus;}
			set {transactionStatus = value;}
		}

		private System.Int32 transactionStatus;

		/// <summary>
		/// Gets/sets type value of the transaction.
		/// </summary>
		public virtual System.String TransactionType
		{
			// This holds free text. Nothing restricts it to the codes defined in the
			// TransactionType class.
			get {return transactionType;}
			set {transactionType = value;}
		}

		private System.String transactionType;

		/// <summary>
		/// Gets/sets transaction date value of the transaction.
		/// </summary>
		public virtual System.String TransDate
		{
			// The date and time are separate strings with no format enforced here. Combining them,
			// together with ClientTransactionTimeZone, is left to the caller.
			get {return transDate;}
			set {transDate = value;}
		}

		private System.String transDate;

		/// <summary>
		/// Gets/sets transaction description of the transaction.
		/// </summary>
		public virtual System.String TransDesc
		{
			get {return transDesc;}
			set {transDesc = value;}
		}

		private System.String transDesc;

		/// <summary>
		/// Gets/sets transaction time value of the transaction.
		/// </summary>
		public virtual System.String TransTime
		{
			get {return transTime;}
			set {transTime = value;}
		}

		private System.String transTime;

		/// <summary>
		/// Gets/sets username value of the transaction.
		/// </summary>
		public virtual System.String UserName
		{
			get {return userName;}
			set {userName = value;}
		}

		private System.String userName;

		/// <summary>
		/// Gets/sets verification mode value of the transaction.
		/// </summary>
		public virtual System.String VerificationMode
		{
			get {return verificationMode;}
			set {verificationMode = value;}
		}

		private System.String verificationMode;

		/// <summary>
		/// Gets/sets voider value of the transaction.
		/// </summary>
		public virtual System.String VoidedBy
		{
			get {return voidedBy;}
			set {voidedBy = value;}
		}

		private System.String voidedBy;

		/// <summary>
		/// Gets/sets voided date value of the transaction.
		/// </summary>
		public virtual System.String VoidedDate
		{
			get {return voidedDate;}
			set {voidedDate = value;}
		}

		private System.String voidedDate;

		/// <summary>
		/// Gets/sets voided time value of the transaction.
		/// </summary>
		public virtual System.String VoidedTime
		{
			get {return voidedTime;}
			set {voidedTime = value;}
		}

		private System.String voidedTime;
	}
}
