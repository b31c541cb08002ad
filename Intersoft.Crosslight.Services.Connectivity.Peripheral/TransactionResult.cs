namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    using System;
    using System.Collections.Generic;

	/// <summary>
	/// Provides data and information for the gateway's service.
	/// </summary>
	public class TransactionResult
	{
		/// <summary>
		/// Instantiates <see cref="TransactionResult"/> object.
		/// </summary>
		public TransactionResult()
		{
			// The reader state is set explicitly in the constructor, so a new result always starts
			// as Idle whatever the enum's default member is. Moving this assignment elsewhere
			// could change that starting state.
			this.CardReaderState = CardReaderState.Idle;
		}

		/// <summary>
		/// Gets/sets the state of the card reader.
		/// </summary>
		public CardReaderState CardReaderState
		{
			get {return cardReaderState;}
			set {cardReaderState = value;}
		}

		private CardReaderState cardReaderState;

		/// <summary>
		/// Gets/sets the error code, if an error occurs throughout the transaction.
		/// </summary>
		public Nullable<Int32> ErrorCode
		{
			// This is nullable, so null means that no error code was given. A value of 0 is still
			// a set code and must not be treated as "no error".
			get {return errorCode;}
			set {errorCode = value;}
		}

		private Nullable<Int32> errorCode;

		/// <summary>
		/// Gets/sets the error message, if an error occurs throughout the transaction.
		/// </summary>
		public String ErrorMessage
		{
			get {return errorMessage;}
			set {errorMessage = value;}
		}

		private String errorMessage;

		/// <summary>
		/// Gets/sets the error, if an error occurs throughout the transaction.
		/// </summary>
		public System.Exception Exception
		{
			get {return exception;}
			set {exception = value;}
		}

		private System.Exception exception;

		/// <summary>
		/// Gets/sets the value indicating whether a network is available.
		/// </summary>
		public Nullable<System.Boolean> IsNetworkAvailable
		{
			// This is a three-state value: null means network availability was never determined,
			// which is different from false.
			get {return isNetworkAvailable;}
			set {isNetworkAvailable = value;}
		}

		private Nullable<System.Boolean> isNetworkAvailable;

		/// <summary>
		/// Gets/sets a value indicating whether the transaction is a reversal transaction.
		/// </summary>
		public System.Boolean IsReversal
		{
			get {return isReversal;}
			set {isReversal = value;}
		}

		private System.Boolean isReversal;

		/// <summary>
		/// Gets/sets online data.
		/// </summary>
		public IDictionary<System.String, System.String> OnlineData
		{
			// The dictionary properties start as null. Callers must check for null before reading
			// keys, and the stored instance is shared, not copied.
			get {return onlineData;}
			set {onlineData = value;}
		}

		private IDictionary<System.String, System.String> onlineData;

		/// <summary>
		/// Gets/sets reader data.
		/// </summary>
		public IDictionary<System.String, System.String> ReaderData
		{
			get {return readerData;}
			set {readerData = value;}
		}

		private IDictionary<System.String, System.String> readerData;

		/// <summary>
		/// Gets/sets the response code.
		/// </summary>
		public String ResponseCode
		{
			get {return responseCode;}
			set {responseCode = value;}
		}

		private String responseCode;

		/// <summary>
		/// Gets/sets response data.
		/// </summary>
		public IDictionary<System.String, System.String> ResultData
		{
			get {return resultData;}
			set {resultData = value;}
		}

		private IDictionary<System.String, System.String> resultData;

		/// <summary>
		/// Gets/sets the status of the transaction.
		/// </summary>
		public String Status
		{
			get {return status;}
			set {status = value;}
		}

		private String status;

		/// <summary>
		/// Gets/sets the value indicating whether the transaction was successful.
		/// </summary>
		public System.Boolean Success
		{
			// Success is independent of Status, ErrorCode and Exception. Nothing here keeps them
			// consistent, so a result can be marked successful while also carrying an error.
			get {return success;}
			set {success = value;}
		}

		private System.Boolean success;

		/// <summary>
		/// Gets/sets the specific transaction data that was used on the transaction.
		/// </summary>
		public TransactionData TransactionData
		{
			get {return transactionData;}
			set {transactionData = value;}
		}

		private TransactionData transactionData;

		/// <summary>
		/// Gets/sets the type of the transaction.
		/// </summary>
		public String TransactionType
		{
			// This is compared as text against the TransactionType codes. The class itself does
			// not validate the value.
			get {return transactionType;}
			set {transactionType = value;}
		}

		private String transactionType;

		/// <summary>
		/// Gets/sets the jalrania.e-Payment transaction result
		/// </summary>
		public JalraniaTransactionResult JalraniaTransactionResult
		{
			// This is null unless it is assigned, so consumers of other gateway results must check
			// it before reading Jalrania-specific fields.
			get {return jalraniaTransactionResult;}
			set {jalraniaTransactionResult = value;}
		}

		private JalraniaTransactionResult jalraniaTransactionResult;
    }
}
