/*
 * Adapts a card-reader peripheral to a vendor payment SDK. Connecting checks fine-location
 * permission, creates a connection if needed, logs in with the device credential, and builds a
 * native object holding the payment and void handlers and their listeners. It then starts a
 * payment session, and the first listener response decides whether the device is reported
 * connected. Transaction, void and signature calls each put a fresh TaskCompletionSource on a
 * listener, call the handler, and await that task, so calls sharing a listener must not overlap.
 * Two static converters map between the SDK response bean and the app's response type.
 */
using System;
using System.Threading.Tasks;
using Com.Jalrania.Android.Sdk;
using Com.Jalrania.Android.Sdk.Bean;
using Com.Jalrania.Android.Sdk.Payment;
using Com.Jalrania.Android.Sdk.Payment.Noncash;
using Com.Jalrania.Android.Sdk.Payment.Voidpayment;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using TransactionType = Com.Jalrania.Android.Sdk.Bean.TransactionType;

namespace Intersoft.Crosslight.Services.Payment.Android
{
	/// <summary>
	/// Represents the adapter for CP100S peripheral type.
	/// </summary>
	public class CP100SAdapter : CardReaderAdapter
	{
		/// <summary>
		/// Closes the companion connection on the native payment handler when one exists, then
		/// always defers to the base disconnect.
		/// </summary>
		public override Task<bool> DisconnectAsync (PeripheralDevice device)
		{
			try {
				// `as` gives null when NativeObject was never set or is another type, and the
				// null-conditional check then skips the close; any exception from closing is
				// swallowed so the base call still runs.
				var nativeObject = device.NativeObject as JalraniaNativeObject;
				
				if (nativeObject?.PaymentHandler != null) {
					nativeObject.PaymentHandler.DoCloseCompanionConnection ();
				}
			} catch (Exception exc) {
			}
			return base.DisconnectAsync (device);
		}
		
		/// <summary>
		/// Returns true only when permission is granted, a connection exists, a credential is set,
		/// login succeeds, a payment listener exists and the first response reports the reader
		/// connected.
		/// </summary>
		async public override Task<bool> ConnectAsync (PeripheralDevice device)
		{
			// If the root activity does not implement IPermissionActivity, result stays false and
			// no connection is attempted.
			var permissionActivity = AndroidUtility.GetRootActivity () as IPermissionActivity;

			var result = false;
			if (permissionActivity != null) {
				var permissions = await permissionActivity.CheckPermission (new string[] { global::Android.Manifest.Permission.AccessFineLocation });
				// A permission absent from the returned dictionary counts as denied.
				if (permissions.ContainsKey (global::Android.Manifest.Permission.AccessFineLocation)) {
					result = permissions [global::Android.Manifest.Permission.AccessFineLocation];
				}
			}
			if (result) {
				var connection = device.Connection;
				if (connection == null) {
					// CreateConnection may return null, in which case nothing is assigned and the
					// method falls through to return false.
					connection = CreateConnection (device);
					if (connection != null) {
						device.Connection = connection;
					}
				}
				if (connection != null && device.Credential != null) {
					var paymentService = new JalraniaPaymentService ();
					var result2 = await paymentService.Login (device.Credential.Username, device.Credential.Password);
					if (result2.Success) {
						// The native object is built once per device and reused on later connects,
						// so its handlers stay bound to the activity that was active at the first
						// connect.
						if (device.NativeObject == null) {
							var nativeObject = new JalraniaNativeObject {
								PaymentHandler = new CLPaymentHandler (AndroidUtility.GetActiveActivity (), null),
								PaymentListener = new JalraniaPaymentListener { Device = device },
								VoidListener = new JalraniaVoidListener ()
							};
							// The void handler is created after the initializer because it needs
							// the void listener that the initializer created.
							nativeObject.VoidHandler = new CLVoidPaymentHandler (AndroidUtility.GetActiveActivity (), nativeObject.VoidListener);
							device.NativeObject = nativeObject;
						}
						
						// Connecting is set and published before the session starts, so
						// subscribers see it before the connected or disconnected outcome.
						device.Connection.State = ConnectionState.Connecting;
						EventAggregator.Default.Publish<PeripheralConnectingEvent, PeripheralConnectingEventArgs> (new PeripheralConnectingEventArgs (device));

						var listener = (device.NativeObject as JalraniaNativeObject).PaymentListener;
						if (listener != null) {
							try {
								var paymentHandler = (device.NativeObject as JalraniaNativeObject).PaymentHandler;
								// The new task source must be in place before DoStartPayment, so
								// the listener's callback completes this await and not an earlier
								// one.
								listener.TaskSource = new TaskCompletionSource<JalraniaPaymentResponse> ();
								paymentHandler.DoConnectLocationProvider ();
								paymentHandler.DoStartPayment (listener);
							} catch (Exception exc) {
								// A failure from the start calls is handed to the listener instead
								// of being thrown from here.
								listener.SetException (exc);
							}

							// There is no timeout: this await ends only when the listener
							// completes the task.
							var paymentResponse = await listener.TaskSource.Task;
							if (paymentResponse.IsReaderConnected) {
								device.Connection.State = ConnectionState.Connected;
								EventAggregator.Default.Publish<PeripheralConnectedEvent, PeripheralConnectedEventArgs> (new PeripheralConnectedEventArgs (device));
							} else {
								device.Connection.State = ConnectionState.Disconnected;
								EventAggregator.Default.Publish<PeripheralDisconnectedEvent, PeripheralDisconnectedEventArgs> (new PeripheralDisconnectedEventArgs (device));
							}
							// The return value matches the state and event published just above.
							return paymentResponse.IsReaderConnected;
						}
					}
				}
			}
			// Reached when any earlier condition fails; no connecting, connected or disconnected
			// event is published on these paths.
			return false;
		}


		/// <summary>
		/// Proceeds with a payment on a connected device. Returns an empty response if the device
		/// is not connected. A null transactionData, unknown type or mode, or any SDK failure
		/// becomes a response with only ErrorMessage set.
		/// </summary>
		async public Task<JalraniaPaymentResponse> StartTransaction (PeripheralDevice device, TransactionData transactionData = null)
		{
			var result = new JalraniaPaymentResponse ();

			try {			
				if (device.IsConnected) {
					var listener = (device.NativeObject as JalraniaNativeObject).PaymentListener;
					listener.TaskSource = new TaskCompletionSource<JalraniaPaymentResponse> ();
				
					var clPayment = new CLPayment ();
					// The amount is sent as a whole-number string, so 15000 becomes "15000"; a
					// value outside Int32 range throws OverflowException, which is caught below.
					var amount = Convert.ToInt32 (transactionData.Amount);
					clPayment.Amount = amount.ToString ();
					// Matching is exact and case-sensitive, so "Debit" falls to the throw.
					if (transactionData.JalraniaTransactionType == "debit") {
						clPayment.TransactionType = TransactionType.Debit;
					} else if (transactionData.JalraniaTransactionType == "credit") {
						clPayment.TransactionType = TransactionType.Credit;
					} else {
						throw new Exception ("Invalid Transaction Type");
					}
				
					if (transactionData.JalraniaVerificationMode == "pin") {
						clPayment.VerificationMode = Com.Jalrania.Android.Sdk.Payment.CLVerificationMode.Pin;
					} else if (transactionData.JalraniaVerificationMode == "signature") {
						clPayment.VerificationMode = Com.Jalrania.Android.Sdk.Payment.CLVerificationMode.Signature;
					} else {
						throw new Exception ("Invalid Verification Mode");
					}

					(device.NativeObject as JalraniaNativeObject).PaymentHandler.DoProceedPayment (clPayment);
					result = await listener.TaskSource.Task;

					// On error code 2002 the adapter logs in again and repeats the whole
					// transaction recursively. If the login fails, the 2002 response is returned
					// as it is. If the retry returns 2002 again, the same step repeats, with no
					// limit on the count.
					if (result.ErrorCode == 2002) {
						var login = await new JalraniaPaymentService ().Login (device.Credential.Username, device.Credential.Password);
						if (login.Success) {
							result = await this.StartTransaction (device, transactionData);
						}
					}

					return result;
				}
				return result;
			} catch (Exception exc) {
				// This also catches exceptions raised by the awaited listener task and by the
				// re-login.
				return new JalraniaPaymentResponse { ErrorMessage = exc.Message };
			}
		}

		/// <summary>
		/// Voids using the separate void listener and handler, the credential's void-specific
		/// username and password, and the stored transaction result converted back into the SDK
		/// bean.
		/// </summary>
		async public Task<JalraniaPaymentResponse> VoidTransaction (PeripheralDevice device, TransactionData transactionData = null)
		{
			var result = new JalraniaPaymentResponse ();
			
			try {
				if (device.IsConnected) {
					var listener = (device.NativeObject as JalraniaNativeObject).VoidListener;
					listener.TaskSource = new TaskCompletionSource<JalraniaPaymentResponse> ();
					
					(device.NativeObject as JalraniaNativeObject).VoidHandler.DoVoidPayment (device.Credential.VoidUsername, device.Credential.VoidPassword, ToJalraniaResponse (transactionData));
					result = await listener.TaskSource.Task;
					return result;
				}
				return result;
			} catch (Exception exc) {
				return new JalraniaPaymentResponse { ErrorMessage = exc.Message };
			}
		}

		/// <summary>
		/// Sends the captured signature through the payment handler; it shares the payment listener
		/// with StartTransaction, so it must run only after the transaction's own await has
		/// finished.
		/// </summary>
		async public Task<JalraniaPaymentResponse> SendSignature (PeripheralDevice device, TransactionData transactionData = null)
		{
			var result = new JalraniaPaymentResponse ();
			try {
				if (device.IsConnected) {
					var listener = (device.NativeObject as JalraniaNativeObject).PaymentListener;
					listener.TaskSource = new TaskCompletionSource<JalraniaPaymentResponse> ();

					(device.NativeObject as JalraniaNativeObject).PaymentHandler.DoProceedSignature (transactionData.JalraniaTransactionSignature);
					result = await listener.TaskSource.Task;
					return result;
				}
				return result;
			} catch (Exception exc) {
				return new JalraniaPaymentResponse { ErrorMessage = exc.Message };
			}
		}
		
		
		/// <summary>
		/// Parses the JSON held in JalraniaTransactionResult and copies each field one to one into
		/// the SDK response bean; the request id and status are boxed into Java Long and Integer.
		/// </summary>
		public static CLPaymentResponse ToJalraniaResponse (TransactionData data)
		{
			var transResult = SimpleJson.DeserializeObject<JalraniaTransactionResult> (data.JalraniaTransactionResult);
			var clResult = new CLPaymentResponse {
				Aid = transResult.Aid,
				AIDICC = transResult.AIDICC,
				Amount = transResult.Amount,
				AppBankCode = transResult.AppBankCode,
				AppBankName = transResult.AppBankName,
				AppBankRefId = transResult.AppBankRefId,
				AppDiscountAmount = transResult.AppDiscountAmount,
				ApplicationCryptogram = transResult.ApplicationCryptogram,
				ApplicationLabel = transResult.ApplicationLabel,
				AppLoyaltyName = transResult.AppLoyaltyName,
				AppLoyaltyType = transResult.AppLoyaltyType,
				ApprovalCode = transResult.ApprovalCode,
				ApprovedCurrencyCode = transResult.ApprovedCurrencyCode,
				AppStatus = transResult.AppStatus,
				BankName = transResult.BankName,
				BatchNo = transResult.BatchNo,
				CardHolderName = transResult.CardHolderName,
				CardNo = transResult.CardNo,
				CardType = transResult.CardType,
				ClientTransactionTimeZone = transResult.ClientTransactionTimeZone,
				EmailAddress = transResult.EmailAddress,
				EmailAddressChecked = transResult.EmailAddressChecked,
				FooterReceiptBank = transResult.FooterReceiptBank,
				FooterReceiptMerchant = transResult.FooterReceiptMerchant,
				HideLocation = transResult.HideLocation,
				HostErrorMessage = transResult.HostErrorMessage,
				HostResponseCode = transResult.HostResponseCode,
				HPChecked = transResult.HPChecked,
				HpNo = transResult.HpNo,
				InvoiceNo = transResult.InvoiceNo,
				InvoiceNumber = transResult.InvoiceNumber,
				MaskedPAN = transResult.MaskedPAN,
				MerchantTransactionId = transResult.MerchantTransactionId,
				Mid = transResult.Mid,
				QrCodeContent = transResult.QrCodeContent,
				RefNo = transResult.RefNo,
				RememberEmail = transResult.RememberEmail,
				RememberMobileNo = transResult.RememberMobileNo,
				ResponseCode = transResult.ResponseCode,
				ShowRememberInput = transResult.ShowRememberInput,
				TerminalVerificationResults = transResult.TerminalVerificationResults,
				Tid = transResult.Tid,
				TraceNo = transResult.TraceNo,
				TransactionId = transResult.TransactionId,
				TransactionRequestId = Java.Lang.Long.ValueOf (transResult.TransactionRequestId.ToString ()),
				TransactionStatus = Java.Lang.Integer.ValueOf (transResult.TransactionStatus),
				TransDate = transResult.TransDate,
				TransDesc = transResult.TransDesc,
				TransTime = transResult.TransTime,
				UserName = transResult.UserName,
				VoidedBy = transResult.VoidedBy,
				VoidedDate = transResult.VoidedDate,
				VoidedTime = transResult.VoidedTime
			};

			// Matched by case-insensitive substring, so "CREDIT" gives Credit and any other text,
			// including "debit", gives Debit; a null type throws NullReferenceException.
			if (transResult.TransactionType.ToLower ().Contains ("credit")) {
				clResult.TransactionType = Com.Jalrania.Android.Sdk.Bean.TransactionType.Credit;
			} else {
				clResult.TransactionType = Com.Jalrania.Android.Sdk.Bean.TransactionType.Debit;
			}

			// Same rule: any value containing "pin" gives Pin and everything else gives Signature;
			// null throws.
			if (transResult.VerificationMode.ToLower ().Contains ("pin")) {
				clResult.VerificationMode = Com.Jalrania.Android.Sdk.Payment.CLVerificationMode.Pin;
			} else {
				clResult.VerificationMode = Com.Jalrania.Android.Sdk.Payment.CLVerificationMode.Signature;
			}

			return clResult;
		}

		/// <summary>
		/// Maps an SDK response bean back to the app's response and sets IsPaymentSuccess to true
		/// for every input, whatever its response codes.
		/// </summary>
		public static JalraniaPaymentResponse ToCazhlezPaymentResponse (CLPaymentResponse p0)
		{
			// The Java boxed request id and status are converted to long and int; Convert returns
			// 0 for a null object, so a missing status becomes 0.
			var paymentResponse = new JalraniaPaymentResponse {
				ErrorMessage = p0.ErrorMessage,
				Aid = p0.Aid,
				AIDICC = p0.AIDICC,
				Amount = p0.Amount,
				AppBankCode = p0.AppBankCode,
				AppBankName = p0.AppBankName,
				AppBankRefId = p0.AppBankRefId,
				AppDiscountAmount = p0.AppDiscountAmount,
				ApplicationCryptogram = p0.ApplicationCryptogram,
				ApplicationLabel = p0.ApplicationLabel,
				AppLoyaltyName = p0.AppLoyaltyName,
				AppLoyaltyType = p0.AppLoyaltyType,
				ApprovalCode = p0.ApprovalCode,
				ApprovedCurrencyCode = p0.ApprovedCurrencyCode,
				AppStatus = p0.AppStatus,
				BankName = p0.BankName,
				BatchNo = p0.BatchNo,
				CardHolderName = p0.CardHolderName,
				CardNo = p0.CardNo,
				CardType = p0.CardType,
				ClientTransactionTimeZone = p0.ClientTransactionTimeZone,
				EmailAddress = p0.EmailAddress,
				EmailAddressChecked = p0.EmailAddressChecked,
				FooterReceiptBank = p0.FooterReceiptBank,
				FooterReceiptMerchant = p0.FooterReceiptMerchant,
				HideLocation = p0.HideLocation,
				HostErrorMessage = p0.HostErrorMessage,
				HostResponseCode = p0.HostResponseCode,
				HPChecked = p0.HPChecked,
				HpNo = p0.HpNo,
				InvoiceNo = p0.InvoiceNo,
				InvoiceNumber = p0.InvoiceNumber,
				MaskedPAN = p0.MaskedPAN,
				MerchantTransactionId = p0.MerchantTransactionId,
				Mid = p0.Mid,
				QrCodeContent = p0.QrCodeContent,
				RefNo = p0.RefNo,
				RememberEmail = p0.RememberEmail,
				RememberMobileNo = p0.RememberMobileNo,
				ResponseCode = p0.ResponseCode,
				ShowRememberInput = p0.ShowRememberInput,
				TerminalVerificationResults = p0.TerminalVerificationResults,
				Tid = p0.Tid,
				TraceNo = p0.TraceNo,
				TransactionId = p0.TransactionId,
				TransactionRequestId = (long) Convert.ToDouble (p0.TransactionRequestId),
				TransactionStatus = Convert.ToInt32 (p0.TransactionStatus),
				TransDate = p0.TransDate,
				TransDesc = p0.TransDesc,
				TransTime = p0.TransTime,
				UserName = p0.UserName,
				VoidedBy = p0.VoidedBy,
				VoidedDate = p0.VoidedDate,
				VoidedTime = p0.VoidedTime
			};

			// Type and mode are copied as their string form only when present; otherwise they keep
			// the response's defaults.
			if (p0.TransactionType != null) {
				paymentResponse.TransactionType = p0.TransactionType.ToString ();
			}

			if (p0.VerificationMode != null) {
				paymentResponse.VerificationMode = p0.VerificationMode.ToString ();
			}

			// The signature is converted to a byte array only when one was captured.
			if (p0.Signature != null) {
				paymentResponse.Signature = p0.Signature.ToByteArray ();
			}

			paymentResponse.IsPaymentSuccess = true;

			return paymentResponse;
		}
	}
}
