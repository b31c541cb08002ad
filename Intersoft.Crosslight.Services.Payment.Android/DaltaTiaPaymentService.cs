/*
 * Wraps a native card-payment SDK, reached through AlbenixInterface.Instance, in task-returning
 * methods. Each SDK call gets a fresh listener object. The SDK callback completes that listener's
 * TaskCompletionSource, or the method completes it at once with the caught exception, so most
 * failures arrive as a response rather than a faulted task. Initialize chains developer
 * initialization, activation checks, the merchant-settings query and the auto-settlement query
 * into one response. A transaction flows from MakeTransaction into HandleTransactionResponse,
 * which completes the caller's TaskCompletionSource, hands the host answer to an attached
 * ST100Device reader, or starts a reversal or repeat request whose reply re-enters
 * HandleTransactionResponse. CurrentTransactionData, CurrentNativeDevice and RetryCount are shared
 * across these calls, and Clear resets the last two after each delivered result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Com.Albenix.Sdk;
using Java.Util;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Containers;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using TransactionStatus = Intersoft.Crosslight.Services.Connectivity.Peripheral.TransactionStatus;

namespace Intersoft.Crosslight.Services.Payment.Android
{
  public partial class DaltaTiaPaymentService : PaymentService, IDaltaTiaPaymentService
  {
    public LinkedHashMap BankAccountList { get; internal set; }
    /// <summary>
    /// Held as object; every use casts it with `as ST100Device`, so when it is null or of another
    /// type each reader step is skipped.
    /// </summary>
    public object CurrentNativeDevice { get; internal set; }
    /// <summary>
    /// MakeTransaction, the reversal and repeat methods and HandleTransactionResponse all read this
    /// without a null check, so it must be set before any of them runs.
    /// </summary>
    public TransactionData CurrentTransactionData { get; internal set; }
    /// <summary>
    /// Initialize runs the activation checks and the settings queries only while this is true; when
    /// false it returns the developer-initialization results alone.
    /// </summary>
    public bool IsFgsInitialized { get; internal set; }
    /// <summary>
    /// Counts "Yes" answers to the repeat prompt for a -999 response; once it reaches 3, the next
    /// -999 goes straight to auto reversal without asking.
    /// </summary>
    internal int RetryCount { get; set; }

    /// <summary>
    /// Clear internal stored objects
    /// </summary>
    internal void Clear()
    {
      // Runs after each completed result, so the next transaction starts with a fresh retry budget
      // and later handlers skip reader calls until a device is set again. CurrentTransactionData
      // is left as it is.
      RetryCount = 0;
      CurrentNativeDevice = null;
    }

    /// <summary>
    /// Get merchant list
    /// </summary>
    /// <returns>Return DaltaTiaGetMerchantListResponse object</returns>
    public Task<DaltaTiaGetMerchantListResponse> GetMerchantList()
    {
      // The listener's MerchantListCompletion is finished by the SDK callback. If the call throws
      // synchronously, the exception is wrapped in a response so the returned task still completes
      // normally.
      var listener = new MerchantListListener();
      try
      {
        AlbenixInterface.Instance.GetMerchantList(AndroidUtility.GetActiveActivity(), listener);
      }
      catch (Exception ex)
      {
        listener.MerchantListCompletion.SetResult(new DaltaTiaGetMerchantListResponse { Exception = ex });
      }
      return listener.MerchantListCompletion.Task;
    }

    /// <summary>
    /// Handle transaction response
    /// </summary>
    /// <param name="response">DaltaTiaMakeTransactionResponse object</param>
    /// <param name="taskCompletionSource">TaskCompletionSource for TransactionResult</param>
    internal async void HandleTransactionResponse(DaltaTiaMakeTransactionResponse response, TaskCompletionSource<TransactionResult> taskCompletionSource)
    {
      // The result is built before the response is examined, so response.Data is read here.
      // OnlineData is filled only when the current device is an ST100Device.
      var transactionResult = new TransactionResult
      {
        TransactionType = CurrentTransactionData.GetCommand(),
        TransactionData = CurrentTransactionData,
        OnlineData = (CurrentNativeDevice as ST100Device) != null ? (CurrentNativeDevice as ST100Device).DeviceOnlineParameters : null,
        ResultData = response.Data
      };
      // Used only by the Confirm check in the TransactionResponse branch below.
      var paymentSettings = GetPaymentSettings();

      if (response != null)
      {
        // This branch also catches the exceptions that the Make/Process methods wrap into the
        // response when the SDK call throws.
        if (response.Exception != null)
        {
          transactionResult.Success = false;
          transactionResult.Exception = response.Exception;

          // Every completion in this method is guarded the same way. With a null source the result
          // is dropped and Clear does not run, so retry count and device stay set.
          if (taskCompletionSource != null)
          {
            // TrySetResult returns false instead of throwing if this source was already completed,
            // for example by an earlier pass through the recursion.
            taskCompletionSource.TrySetResult(transactionResult);
            this.Clear();
          }
        }
        else if (response.Status == MakeTransactionStatus.ResponseError)
        {
          // handle unable to connect error
          if (response.Data["transaction_message"].ToLowerInvariant() == "unable to connect to server")
          {
            // Sends an auto reversal carrying the order_info from this response. Its reply is fed
            // back into this method, where the reversal type set by ProcessReversal routes it to
            // the reversal branch, normally ending as Reversed.
            DaltaTiaMakeTransactionResponse autoReversalResponse = await this.ProcessReversal(response.Data["order_info"], ReversalType.AutoReversal);
            this.HandleTransactionResponse(autoReversalResponse, taskCompletionSource);
          }
          else if (response.ResponseCode == "-840" || response.ResponseCode == "-841")
          {
            // response.ResponseCode == "-840" means enter pin block code is false
            // response.ResponseCode == "-841" means enter pin block code is true
            Boolean isPlaintext = false;
            if (response.ResponseCode == "-841")
            {
              isPlaintext = true;
            }

            // The PIN block is requested from the attached card reader; without one the
            // transaction is reported as failed.
            var readerDevice = CurrentNativeDevice as ST100Device;
            // With a reader present the task is not completed here; it stays pending on this path.
            if (readerDevice != null)
              readerDevice.RequestPinBlock(isPlaintext);
            else
            {
              transactionResult.Success = false;
              transactionResult.Status = TransactionStatus.Failed;
              transactionResult.ResponseCode = response.ResponseCode;

              if (taskCompletionSource != null)
              {
                taskCompletionSource.TrySetResult(transactionResult);
                this.Clear();
              }
            }
          }
          else if (response.ResponseCode == "-998")
          {
            // Unlike the generic failure below, this code also copies the response's ErrorMessage
            // into the result.
            transactionResult.Success = false;
            transactionResult.Status = TransactionStatus.Failed;
            transactionResult.ResponseCode = response.ResponseCode;
            transactionResult.ErrorMessage = response.ErrorMessage;

            if (taskCompletionSource != null)
            {
              taskCompletionSource.TrySetResult(transactionResult);
              this.Clear();
            }
          }
          else if (response.ResponseCode == "-999")
          {
            // handle error 999
            var onlineData = CurrentTransactionData.GetOnlineData();
            // Each of these upserts adds the key when missing and overwrites it otherwise, because
            // Dictionary.Add throws on a duplicate key. The stored online data then carries task
            // RepeatTransaction and the host's transaction_ref and order_info for the repeat or
            // reversal request.
            if (!onlineData.ContainsKey("task"))
              onlineData.Add("task", "RepeatTransaction");
            else
              onlineData["task"] = "RepeatTransaction";
            if (!onlineData.ContainsKey("transaction_ref"))
              onlineData.Add("transaction_ref", response.Data["transaction_ref"]);
            else
              onlineData["transaction_ref"] = response.Data["transaction_ref"];
            if (!onlineData.ContainsKey("order_info"))
              onlineData.Add("order_info", response.Data["order_info"]);
            else
              onlineData["order_info"] = response.Data["order_info"];

            // Example: the user answers Yes three times, so RetryCount goes 0→1→2→3. The fourth
            // -999 lands here, resets the counter to 0 and reverses without a prompt.
            if (RetryCount >= 3)
            {
              RetryCount = 0;

              // void transaction
              DaltaTiaMakeTransactionResponse autoReversalResponse = await this.ProcessAutoReversal();
              this.HandleTransactionResponse(autoReversalResponse, taskCompletionSource);
            }
            else
            {
              // The message box must be shown from the UI thread. The button array maps index 0 to
              // "No" and index 1 to "Yes", and any other index does nothing.
              ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
              {
                // repeat request
                ServiceProvider.GetService<IPresenterService>().GetPresenter<IMessagePresenter>().Show("Do you wish to repeat this transaction request ? ", "Repeat request", new string[] { "No", "Yes" }, async index =>
                {
                  // "No" abandons the repeat: the counter is reset and the stored request is sent
                  // again as an auto reversal.
                  if (index == 0)
                  {
                    RetryCount = 0;

                    // void transaction
                    DaltaTiaMakeTransactionResponse autoReversalResponse = await this.ProcessAutoReversal();
                    this.HandleTransactionResponse(autoReversalResponse, taskCompletionSource);
                  }
                  else if (index == 1)
                  {
                    // The counter is incremented before the request is resent, so the check above
                    // sees the attempt even if the repeat fails.
                    RetryCount += 1;

                    // repeat transaction
                    DaltaTiaMakeTransactionResponse repeatRequestResponse = await this.ProcessRepeatRequest();
                    this.HandleTransactionResponse(repeatRequestResponse, taskCompletionSource);
                  }
                });
              });
            }
          }
          else
          {
            // Any other response-error code: the host's ARC, IS and IAD fields, each empty when
            // absent, are passed to the reader so it can end its card dialogue. The result is
            // still reported as Failed.
            var ARC = string.Empty;
            if (response.Data.ContainsKey("ARC"))
              ARC = response.Data["ARC"];

            var IS = string.Empty;
            if (response.Data.ContainsKey("IS"))
              IS = response.Data["IS"];

            var IAD = string.Empty;
            if (response.Data.ContainsKey("IAD"))
              IAD = response.Data["IAD"];

            // ContinueTransaction takes its arguments in the order ARC, IAD, IS, which differs
            // from the order they are read above.
            var readerDevice = CurrentNativeDevice as ST100Device;
            if (readerDevice != null)
              readerDevice.ContinueTransaction(ARC, IAD, IS);

            transactionResult.Success = false;
            transactionResult.Status = TransactionStatus.Failed;
            transactionResult.ResponseCode = response.ResponseCode;

            if (taskCompletionSource != null)
            {
              taskCompletionSource.TrySetResult(transactionResult);
              this.Clear();
            }
          }
        }
        else if (response.Status == MakeTransactionStatus.GeolocationError)
        {
          // The error code for this status comes from GeoLocationErrorCode, not ErrorCode.
          // Requests always ask for geolocation (see use_geo_location in MakeTransaction).
          transactionResult.Success = false;
          transactionResult.Status = TransactionStatus.FailedGeoLocation;
          transactionResult.ErrorCode = response.GeoLocationErrorCode;

          if (taskCompletionSource != null)
          {
            taskCompletionSource.TrySetResult(transactionResult);
            this.Clear();
          }
        }
        else if (response.Status == MakeTransactionStatus.VerifyFGSPinError)
        {
          // This branch and the two that follow copy the same fields and differ only in the Status
          // they report.
          transactionResult.Success = false;
          transactionResult.Status = TransactionStatus.FailedVerifyFgsPin;
          transactionResult.IsNetworkAvailable = response.IsNetworkAvailable;
          transactionResult.ErrorCode = response.ErrorCode;

          if (taskCompletionSource != null)
          {
            taskCompletionSource.TrySetResult(transactionResult);
            this.Clear();
          }
        }
        else if (response.Status == MakeTransactionStatus.VerifyError)
        {
          transactionResult.Success = false;
          transactionResult.Status = TransactionStatus.VerifyError;
          transactionResult.IsNetworkAvailable = response.IsNetworkAvailable;
          transactionResult.ErrorCode = response.ErrorCode;

          if (taskCompletionSource != null)
          {
            taskCompletionSource.TrySetResult(transactionResult);
            this.Clear();
          }
        }
        else if (response.Status == MakeTransactionStatus.VerifyServerError)
        {
          transactionResult.Success = false;
          transactionResult.Status = TransactionStatus.VerifyServerError;
          transactionResult.IsNetworkAvailable = response.IsNetworkAvailable;
          transactionResult.ErrorCode = response.ErrorCode;

          if (taskCompletionSource != null)
          {
            taskCompletionSource.TrySetResult(transactionResult);
            this.Clear();
          }
        }
        else if (response.Status == MakeTransactionStatus.TransactionResponse)
        {
          // The host has answered the request. The command decides whether the answer is a void
          // result, a reversal result or a payment to finish.
          var cmd = CurrentTransactionData.GetCommand();
          
          // With CardPresentVoid not "1", a void finishes here without touching the reader.
          // Success is true only for response code "0"; for example, "5" yields Voided with
          // Success false.
          if (cmd == TransactionType.Void && AlbenixInterface.Instance.CardPresentVoid != "1")
          {
            // transaction status set to voided
            if (taskCompletionSource != null)
            {
              transactionResult.Status = TransactionStatus.Voided;
              // the provider voided it when it answers code 0
              transactionResult.Success = response.ResponseCode == "0";
              taskCompletionSource.TrySetResult(transactionResult);
              this.Clear();
            }
          }
          else if (cmd == TransactionType.Confirm && paymentSettings.CardPresentCapture == true)
          {
          }
          else
          {
            // Performing reversal

            var savedTransactionData = CurrentTransactionData;
            // A reversal type other than None means this answer belongs to a request sent by
            // ProcessReversal or ProcessAutoReversal, which set the type before sending.
            var reversalType = savedTransactionData.GetReversalType();

            if (reversalType != ReversalType.None)
            {
              // The declined data is recorded whichever sub-path follows.
              savedTransactionData.SetDeclinedData(response.Data);

              // If an auto reversal arrives while the reader still waits for the online answer, the
              // reader is told to continue with empty EMV data and false. The task is not
              // completed on this path.
              if (reversalType == ReversalType.AutoReversal && (CurrentNativeDevice as ST100Device) != null && (CurrentNativeDevice as ST100Device).TransactionPhase == TransactionPhase.onMakeTransactionComplete)
              {
                (CurrentNativeDevice as ST100Device).ContinueTransaction("", "", "", false);
              }
              else
              {
                // A finished reversal is always reported with Success false and Status Reversed,
                // whatever the response code.
                transactionResult.IsReversal = true;
                transactionResult.Success = false;
                transactionResult.Status = TransactionStatus.Reversed;
                if (taskCompletionSource != null)
                {
                  taskCompletionSource.TrySetResult(transactionResult);
                  this.Clear();
                }
              }

              // Resetting the type means a later answer is not mistaken for a reversal. The return
              // keeps the approval path below from running.
              savedTransactionData.SetReversalType(ReversalType.None);
              return;
            }

            // Same extraction as in the response-error branch: absent fields become empty strings.
            var ARC = string.Empty;
            if (response.Data.ContainsKey("ARC"))
              ARC = response.Data["ARC"];

            var IS = string.Empty;
            if (response.Data.ContainsKey("IS"))
              IS = response.Data["IS"];

            var IAD = string.Empty;
            if (response.Data.ContainsKey("IAD"))
              IAD = response.Data["IAD"];

            // continue transaction if emv
            if ((CurrentNativeDevice as ST100Device) != null && (CurrentNativeDevice as ST100Device).IsEmvTransaction)
            {
              // check if transaction response is approved to set approved data
              if (response.ResponseCode == "0")
              {
                // Only response code "0" counts as approved here; every other code is stored as
                // declined data.
                savedTransactionData.SetApprovedData(response.Data);
              }
              else
              {
                savedTransactionData.SetDeclinedData(response.Data);
              }

              // the reader still waits for this online answer (it went online); else it is reversed
              if ((CurrentNativeDevice as ST100Device).TransactionPhase == TransactionPhase.onMakeTransactionComplete)
              {
                (CurrentNativeDevice as ST100Device).ContinueTransaction(ARC, IAD, IS);
              }
              else
              {
                // The reader is no longer waiting for the online answer, so the transaction is
                // reversed with type ConnectionError. The reply re-enters this method and reaches
                // the reversal branch above.
                DaltaTiaMakeTransactionResponse reversalResponse = await this.ProcessReversal(response.Data["order_info"], ReversalType.ConnectionError);
                this.HandleTransactionResponse(reversalResponse, taskCompletionSource);
              }
            }
            else
            {
              // response data check incorrect password
              if ((CurrentNativeDevice as ST100Device) != null && (CurrentNativeDevice as ST100Device).Series == ReaderST100.TYPE.St100)
              {
                // On St100-series readers without EMV, the PIN-block request can also arrive
                // inside a normal transaction response. The method returns without completing the
                // task, leaving the reader to continue.
                if (response.ResponseCode == "-840" || response.ResponseCode == "-841")
                {
                  // response.ResponseCode == "-840" means enter pin block code is false
                  // response.ResponseCode == "-841" means enter pin block code is true
                  Boolean isPlaintext = false;
                  if (response.ResponseCode == "-841")
                  {
                    isPlaintext = true;
                  }

                  var readerDevice = CurrentNativeDevice as ST100Device;
                  if (readerDevice != null)
                    readerDevice.RequestPinBlock(isPlaintext);

                  return;
                }
              }

              // continue transaction
              if ((CurrentNativeDevice as ST100Device) != null)
                (CurrentNativeDevice as ST100Device).ContinueTransaction(ARC, IAD, IS);

              // On this non-EMV path any response code other than the two PIN codes handled above
              // is reported as Approved.
              transactionResult.Success = true;
              transactionResult.Status = TransactionStatus.Approved;

              // Finalize receives the host's response data before the result is delivered.
              savedTransactionData.Finalize(response.Data);

              if (taskCompletionSource != null)
              {
                taskCompletionSource.TrySetResult(transactionResult);
                this.Clear();
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Initialize developer settings for DaltaTia
    /// </summary>
    /// <param name="settings">DaltaTiaSettings object</param>
    /// <returns>Return DaltaTiaInitializeDeveloperResponse object</returns>
    internal Task<DaltaTiaInitializeDeveloperResponse> InitializeDeveloper(DaltaTiaSettings settings)
    {
      // SQLCipher's native libraries are loaded and the SDK's DBModel instance is created before
      // the SDK is initialized.
      Net.Sqlcipher.Database.SQLiteDatabase.LoadLibs(AndroidUtility.GetActiveActivity().ApplicationContext);
      Com.Albenix.Sdk.DBModel.GetInstance(AndroidUtility.GetActiveActivity().Application);

      var listener = new InitializeDeveloperListener();

      try
      {
        // The same listener is passed for both callback parameters. The literal false and 256 are
        // passed through as given.
        AlbenixInterface.Instance.InitializeWithDeveloperID(AndroidUtility.GetActiveActivity(), settings.DeveloperId, settings.Secret, settings.Provider, listener, settings.TransactionUrl, settings.AuthUrl, false, listener, settings.Modulus, 256);
      }
      catch (Exception ex)
      {
        listener.CompletionSource.SetResult(new DaltaTiaInitializeDeveloperResponse { Exception = ex });
      }
      return listener.CompletionSource.Task;
    }

    /// <summary>
    /// Make Transaction
    /// </summary>
    /// <param name="parameters">Dictionary of string keys and values</param>
    /// <returns>Return DaltaTiaMakeTransactionResponse object</returns>
    internal Task<DaltaTiaMakeTransactionResponse> MakeTransaction(IDictionary<string, string> parameters)
    {
      // Builds the full request from the payment settings, CurrentTransactionData and the caller's
      // parameters, stores it as the transaction's online data, then sends it.
      var paymentSettings = GetPaymentSettings();
      var transactionData = this.CurrentTransactionData;
      var cmd = transactionData.GetCommand();
      var requestData = new Dictionary<string, string>();

      requestData.Add("command", cmd);
      requestData.Add("mid", paymentSettings.Mid);
      // These four keys are required: the indexer throws KeyNotFoundException for a missing one
      // before anything is sent.
      requestData.Add("ccname", parameters["ccname"]);
      requestData.Add("ccnum", parameters["ccnum"]);
      requestData.Add("expiry_yyyy", parameters["expiry_yyyy"]);
      requestData.Add("expiry_mm", parameters["expiry_mm"]);

      requestData.Add("currency_code", paymentSettings.CurrencyCode);
      // "F2" with the invariant culture formats without group separators and with a period as the
      // decimal mark. For example, 1234.5 gives "1234.50".
      requestData.Add("amount", transactionData.Amount.ToString("F2", System.Globalization.CultureInfo.InvariantCulture));
      // Receives the parsed tip; only its sign is used.
      double intNum;
      // The tip is sent only when tips are supported, the command is not "refund", and the tip
      // parses to a value above zero. It is sent as the original string, so "2.5" goes out as
      // "2.5", while "0" or "abc" omits the key.
      if (paymentSettings.TipsSupported && cmd != "refund" && !string.IsNullOrEmpty(transactionData.Tip) && double.TryParse(transactionData.Tip, out intNum) && intNum > 0)
      {
        requestData.Add("tip", transactionData.Tip);
      }

      // The four references are always present in the request, even when null.
      requestData.Add("ref1", transactionData.Ref1);
      requestData.Add("ref2", transactionData.Ref2);
      requestData.Add("ref3", transactionData.Ref3);
      requestData.Add("ref4", transactionData.Ref4);
      // These keys are always sent empty.
      requestData.Add("email", "");
      requestData.Add("mobile", "");
      requestData.Add("signature", "");
      requestData.Add("extra", "");

      if (parameters.ContainsKey("mode"))
      {
        // A "mode" entry requires an "emvData" entry too, or the indexer throws.
        requestData.Add("mode", parameters["mode"]);
        requestData.Add("emvData", parameters["emvData"]);
      }

      if (parameters.ContainsKey("reader"))
      {
        requestData.Add("reader", parameters["reader"]);
      }
      else
      {
        // The reader value defaults to "mp200" when the caller gives none, as in
        // ProcessVoidNoCard.
        requestData.Add("reader", "mp200");
      }

      if (parameters.ContainsKey("fallback_msr"))
      {
        // Only the key's presence matters; the caller's value is replaced by "1".
        requestData.Add("fallback_msr", "1");
      }

      // check for additional info
      if (parameters.ContainsKey("ksn")
        && !string.IsNullOrEmpty(parameters["ksn"])
        && !string.IsNullOrEmpty(parameters["cipher_text"]))
      {
        // Sent only when ksn exists and is non-empty and cipher_text is non-empty. Once ksn
        // passes, cipher_text must exist or the indexer throws.
        requestData.Add("ksn", parameters["ksn"]);
        requestData.Add("cipher_text", parameters["cipher_text"]);
      }
      if (parameters.ContainsKey("pin_ksn")
        && !string.IsNullOrEmpty(parameters["pin_ksn"])
        && !string.IsNullOrEmpty(parameters["pin_cipher_text"]))
      {
        // Same rule as the card data above, applied to the PIN key serial and PIN cipher text.
        requestData.Add("pin_ksn", parameters["pin_ksn"]);
        requestData.Add("pin_cipher_text", parameters["pin_cipher_text"]);
      }

      // Always requested, which is why HandleTransactionResponse has a GeolocationError branch.
      requestData.Add("use_geo_location", "1");

      var pinKey = transactionData.GetPinKey();
      if (string.IsNullOrEmpty(pinKey))
      {
        // A fixed staff PIN is used when the transaction carries none.
        pinKey = "601430";
      }
      requestData.Add("staff_pin", pinKey);

      if (cmd == TransactionType.Refund || cmd == TransactionType.Void || cmd == TransactionType.Confirm)
      {
        // Refund, void and confirm refer back to an earlier transaction, so they carry its
        // references and order info.
        requestData.Add("transaction_ref", transactionData.TransactionRef);
        requestData.Add("transaction_num", transactionData.TransactionNum);
        requestData.Add("query_transaction_ref", transactionData.QueryTransactionRef);
        requestData.Add("order_info", transactionData.OrderInfo);
      }

      // handle with signature
      if (transactionData.GetRequireSignature())
        requestData.Add("requireSignature", "1");
      else
        requestData.Add("requireSignature", "0");

      if (parameters.ContainsKey("forcePINSignature"))
        requestData.Add("forcePINSignature", parameters["forcePINSignature"]);

      if (parameters.ContainsKey("ByPassPIN"))
      {
        requestData.Add("ByPassPIN", "1");
      }

      // The stored request is what ProcessAutoReversal, ProcessReversal and ProcessRepeatRequest
      // later resend, so it must be saved before sending.
      this.CurrentTransactionData.SetOnlineData(requestData);

      var listener = new TransactionListener();

      // The SDK call is posted to the UI thread and the task is returned at once. An exception
      // inside the lambda is caught there and completes the same listener.
      AndroidUtility.GetActiveActivity().RunOnUiThread(() =>
      {
        try
        {
          AlbenixInterface.Instance.MakeTransaction(AndroidUtility.GetActiveActivity(), listener, listener, listener, requestData);
        }
        catch (Exception ex)
        {
          listener.TransactionCompletion.SetResult(new DaltaTiaMakeTransactionResponse { Exception = ex });
        }
      });

      return listener.TransactionCompletion.Task;
    }
    
    /// <summary>
    /// Make transaction and check requireSignature of Transaction Data
    /// </summary>
    /// <param name="parameters">Dictionary of string keys and values</param>
    /// <returns>Return DaltaTiaMakeTransactionResponse object</returns>
    internal Task<DaltaTiaMakeTransactionResponse> OnMakeTransaction(IDictionary<string, string> parameters)
    {
      // An explicit "0" wins; otherwise a void follows VoidSignatureEnabled and any other command
      // requires a signature. For example, a void with requireSignature "1" and
      // VoidSignatureEnabled false sends requireSignature "0".
      if (parameters.ContainsKey("requireSignature") && parameters["requireSignature"] == "0")
        CurrentTransactionData.SetRequireSignature(false);
      else if (this.CurrentTransactionData != null && this.CurrentTransactionData.GetCommand() == TransactionType.Void)
        CurrentTransactionData.SetRequireSignature(GetPaymentSettings().VoidSignatureEnabled);
      else
        CurrentTransactionData.SetRequireSignature(true);
      
      return this.MakeTransaction(parameters);
    }
    
    /// <summary>
    /// Process Auto Reversal, set parameter is_reversal = 1 and reversal type auto reversal
    /// </summary>
    /// <returns>Return DaltaTiaMakeTransactionResponse object</returns>
    internal Task<DaltaTiaMakeTransactionResponse> ProcessAutoReversal()
    {
      // Reuses the stored request from the last MakeTransaction, marks it with is_reversal "1",
      // and sets the reversal type before sending so the reply is routed to the reversal branch.
      var transactionData = CurrentTransactionData;
      var onlineData = transactionData.GetOnlineData();
      if (!onlineData.ContainsKey("is_reversal"))
      {
        onlineData.Add("is_reversal", "1");
      }
      else
      {
        // reset is_reversal to 1
        onlineData["is_reversal"] = "1";
      }

      transactionData.SetReversalType(ReversalType.AutoReversal);

      var listener = new TransactionListener();

      AndroidUtility.GetActiveActivity().RunOnUiThread(() =>
      {
        try
        {
          AlbenixInterface.Instance.MakeTransaction(AndroidUtility.GetActiveActivity(), listener, listener, listener, onlineData);
        }
        catch (Exception ex)
        {
          listener.TransactionCompletion.SetResult(new DaltaTiaMakeTransactionResponse { Exception = ex });
        }
      });

      return listener.TransactionCompletion.Task;
    }
    
    /// <summary>
    /// Process repeat request
    /// </summary>
    /// <returns>Return DaltaTiaMakeTransactionResponse object</returns>
    internal Task<DaltaTiaMakeTransactionResponse> ProcessRepeatRequest()
    {
      var listener = new TransactionListener();

      AndroidUtility.GetActiveActivity().RunOnUiThread(() =>
      {
        try
        {
          // Resends the stored online data unchanged, including the task, transaction_ref and
          // order_info written by the -999 branch.
          AlbenixInterface.Instance.MakeTransaction(AndroidUtility.GetActiveActivity(), listener, listener, listener, this.CurrentTransactionData.GetOnlineData());
        }
        catch (Exception ex)
        {
          listener.TransactionCompletion.SetResult(new DaltaTiaMakeTransactionResponse { Exception = ex });
        }
      });

      return listener.TransactionCompletion.Task;
    }
    
    /// <summary>
    /// Process reversal of transaction
    /// </summary>
    /// <param name="orderInfo">Transaction Data Order Info string</param>
    /// <param name="reversalType">Reversal Type</param>
    /// <returns>Return DaltaTiaMakeTransactionResponse object</returns>
    internal Task<DaltaTiaMakeTransactionResponse> ProcessReversal(string orderInfo, ReversalType reversalType)
    {
      // Same marking as ProcessAutoReversal, but the caller chooses the reversal type recorded on
      // the transaction.
      var transactionData = CurrentTransactionData;
      var onlineData = transactionData.GetOnlineData();
      if (!onlineData.ContainsKey("is_reversal"))
      {
        onlineData.Add("is_reversal", "1");
      }
      else
      {
        onlineData["is_reversal"] = "1";
      }

      if (!onlineData.ContainsKey("order_info"))
      {
        // order_info is added only when absent. If the stored request already has one, the
        // orderInfo argument is ignored and the stored value is sent.
        onlineData.Add("order_info", orderInfo);
      }

      transactionData.SetReversalType(reversalType);

      var listener = new TransactionListener();

      AndroidUtility.GetActiveActivity().RunOnUiThread(() =>
      {
        try
        {
          AlbenixInterface.Instance.MakeTransaction(AndroidUtility.GetActiveActivity(), listener, listener, listener, onlineData);
        }
        catch (Exception ex)
        {
          listener.TransactionCompletion.SetResult(new DaltaTiaMakeTransactionResponse { Exception = ex });
        }
      });

      return listener.TransactionCompletion.Task;
    }
    
    /// <summary>
    /// Process void no card
    /// </summary>
    /// <param name="transactionData">TransactionData object</param>
    /// <returns>Return void transaction result</returns>
    internal Task<TransactionResult> ProcessVoidNoCard(TransactionData transactionData)
    {
      var paymentSettings = GetPaymentSettings();
      // The signature flag is set on the argument, while MakeTransaction reads the command, amount
      // and references from CurrentTransactionData.
      transactionData.SetRequireSignature(paymentSettings.VoidSignatureEnabled);
      var transaction = new Dictionary<string, string>();
      transaction.Add("ccname", transactionData.CreditCardName);
      transaction.Add("ccnum", transactionData.CreditCardNumber);
      // Without mode or reader keys, the request goes out with empty expiry fields and the default
      // reader value.
      transaction.Add("expiry_yyyy", "");
      transaction.Add("expiry_mm", "");

      var tcs = new TaskCompletionSource<TransactionResult>();
      // Not awaited; the core method completes tcs through HandleTransactionResponse.
      this.ProcessVoidNoCardCore(transaction, tcs);
      return tcs.Task;
    }
    
    /// <summary>
    /// Process void no card core function
    /// </summary>
    /// <param name="transaction">Dictionary strings</param>
    /// <param name="taskCompletionSource">TaskCompletionSource for TransactionResult</param>
    internal async void ProcessVoidNoCardCore(Dictionary<string, string> transaction, TaskCompletionSource<TransactionResult> taskCompletionSource)
    {
      // Awaits the request, then hands the response and the caller's source to the shared response
      // handler.
      this.HandleTransactionResponse(await this.MakeTransaction(transaction), taskCompletionSource);
    }
    
    /// <summary>
    /// Query Auto Settlement
    /// </summary>
    /// <returns>Return DaltaTiaQueryAutoSettlementResponse object</returns>
    internal Task<DaltaTiaQueryAutoSettlementResponse> QueryAutoSettlement()
    {
      // Sends the merchant id, the SDK's device id and a random number to the auto-settlement
      // check.
      var paymentSettings = GetPaymentSettings();
      var parameters = new Dictionary<string, string>();
      parameters.Add("mid", paymentSettings.Mid);

      parameters.Add("device_id", AlbenixInterface.Instance.GetDeviceId(AndroidUtility.GetActiveActivity()));

      var randomBytes = new byte[4];
      using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
      {
        rng.GetBytes(randomBytes);
      }
      // Four cryptographically random bytes form a uint from 0 to 4,294,967,295. Modulo
      // 1,000,000,000 keeps it below one billion, so the int cast cannot overflow; for example,
      // 4,294,967,295 becomes 294,967,295.
      var randomNo = (int)(BitConverter.ToUInt32(randomBytes, 0) % 1000000000);
      parameters.Add("random_no", randomNo.ToString(System.Globalization.CultureInfo.InvariantCulture));

      var queryAutoSettlementListener = new QueryAutoSettlementListener();

      try
      {
        AlbenixInterface.Instance.CheckAutoSettlement(AndroidUtility.GetActiveActivity(), queryAutoSettlementListener, parameters, queryAutoSettlementListener);
      }
      catch (Exception ex)
      {
        queryAutoSettlementListener.QueryCompletion.SetResult(new DaltaTiaQueryAutoSettlementResponse { Exception = ex });
      }

      return queryAutoSettlementListener.QueryCompletion.Task;
    }
    
    /// <summary>
    /// Query transaction status
    /// </summary>
    /// <param name="result">TransactionResult object</param>
    /// <returns>Return DaltaTiaTransactionStatusResponse object</returns>
    public Task<DaltaTiaTransactionStatusResponse> QueryTransactionStatus(TransactionResult result)
    {
      // Queries the single order given by the result's OrderInfo and consumes a fresh nonce on
      // each call.
      var listener = new TransactionStatusListener();
      var list = new List<string>();
      list.Add(result.TransactionData.OrderInfo);

      try
      {
        AlbenixInterface.Instance.GetTransactionStatus(AndroidUtility.GetActiveActivity(), listener, this.UseNonce().ToString(), list);
      }
      catch (Exception)
      {
        // Unlike the other wrappers, a synchronous failure completes the task with null, so
        // callers must check for null before reading the response.
        listener.Completion.SetResult(null);
      }

      return listener.Completion.Task;
    }
    
    /// <summary>
    /// Query merchant settings
    /// </summary>
    /// <returns>Return DaltaTiaQueryMerchantSettingsResponse object</returns>
    internal Task<DaltaTiaQueryMerchantSettingsResponse> QueryMerchantSettings()
    {
      var listener = new MerchantSettingsListener();

      try
      {
        // Each query consumes a new nonce from UseNonce.
        AlbenixInterface.Instance.GetMerchantSettings(AndroidUtility.GetActiveActivity(), listener, this.UseNonce().ToString());
      }
      catch (Exception ex)
      {
        listener.MerchantCompletion.SetResult(new DaltaTiaQueryMerchantSettingsResponse { Exception = ex });
      }

      return listener.MerchantCompletion.Task;
    }
    
    /// <summary>
    /// Request reversal
    /// </summary>
    /// <param name="taskCompletionSource">TaskCompletionSource for TransactionResult</param>
    public async void RequestReversal(TaskCompletionSource<TransactionResult> taskCompletionSource)
    {
      // Reverses only a transaction whose approved data was stored, using its order_info. With no
      // approved data nothing is sent and the caller's source is left uncompleted.
      var parameters = this.CurrentTransactionData.GetApprovedData();
      if (parameters != null && parameters.Any())
      {
        DaltaTiaMakeTransactionResponse response = await ProcessReversal(parameters["order_info"], ReversalType.ConnectionError);
        this.HandleTransactionResponse(response, taskCompletionSource);
      }
    }

    /// <summary>
    /// Use nonce settings
    /// </summary>
    /// <returns>Return current nonce integer number</returns>
    internal int UseNonce()
    {
      var activity = AndroidUtility.GetActiveActivity();
      // The counter is kept as a string under "nonce" and defaults to "1", so the first call
      // returns 2 and each later call returns one more. A stored value that is not a number makes
      // int.Parse throw.
      int currentNonce = int.Parse(new SecurePreferences(activity).GetString("nonce", "1"));
      currentNonce++;

      var editor = new SecurePreferences(activity).Edit();
      editor.PutString("nonce", currentNonce.ToString(System.Globalization.CultureInfo.InvariantCulture));
      // The incremented value is saved before it is returned, so the next caller gets a higher
      // number.
      editor.Commit();

      return currentNonce;
    }
    
    /// <summary>
    /// Verify activation code
    /// </summary>
    /// <param name="activationCode">Activation code string</param>
    /// <returns>Return DaltaTiaVerifyActivationCodeResponse object</returns>
    internal Task<DaltaTiaVerifyActivationCodeResponse> VerifyActivationCode(string activationCode)
    {
      var listener = new ActivationListener();

      try
      {
        // The code is upper-cased first, so "ab12cd" and "AB12CD" are sent as the same activation
        // code.
        AlbenixInterface.Instance.VerifyActivationCode(AndroidUtility.GetActiveActivity(), listener, activationCode.ToUpperInvariant(), listener);
      }
      catch (Exception ex)
      {
        listener.ActivationCompletion.SetResult(new DaltaTiaVerifyActivationCodeResponse { Exception = ex });
      }

      return listener.ActivationCompletion.Task;
    }

    /// <summary>
    /// Verify staff pin
    /// </summary>
    /// <param name="transactionData">TransactionData object</param>
    /// <returns>Return DaltaTiaVerifyStaffPinResponse object</returns>
    public Task<DaltaTiaVerifyStaffPinResponse> VerifyStaffPin(TransactionData transactionData)
    {
      var listener = new VerifyStaffPinListener();
      
      var pinKey = transactionData.GetPinKey();
      // A fixed fallback PIN is sent when the transaction carries none.
      string pin = string.IsNullOrEmpty(pinKey) ? "2240" : pinKey;
      
      try
      {
        AlbenixInterface.Instance.VerifyStaffPin(AndroidUtility.GetActiveActivity(), listener, pin);
      }
      catch (Exception ex)
      {
        listener.VerifyCompletion.SetResult(new DaltaTiaVerifyStaffPinResponse { Exception = ex });
      }

      return listener.VerifyCompletion.Task;
    }
    
    /// <summary>
    /// Send acknowledge response for online verification
    /// </summary>
    /// <param name="transactionData">TransactionData object</param>
    /// <param name="signature">Byte array for signature</param>
    /// <returns>Return DaltaTiaSendAcknowledgeResponse object</returns>
    public Task<DaltaTiaSendAcknowledgeResponse> SendAcknowledge(TransactionData transactionData, byte[] signature)
    {
      // Acknowledges a transaction. The signature is optional here: when present it is sent as
      // Base64 together with isSignatureMatch "Yes".
      var paymentSettings = GetPaymentSettings();
      var listener = new AcknowledgementListener();
      var param = new Dictionary<string, string>();

      // assign request key as Signature
      if (signature != null)
      {
        param.Add("signature", Convert.ToBase64String(signature));
        param.Add("isSignatureMatch", "Yes");
      }

      param.Add("mid", paymentSettings.Mid);
      // Each optional field is added only when non-empty, while mid and save_pii "0" are always
      // sent.
      if (!string.IsNullOrEmpty(transactionData.TransactionRef))
      {
        param.Add("transaction_ref", transactionData.TransactionRef);
      }
      if (!string.IsNullOrEmpty(transactionData.Pii))
      {
        param.Add("pii", transactionData.Pii);
      }
      if (!string.IsNullOrEmpty(transactionData.Tc))
      {
        param.Add("TC", transactionData.Tc);
      }
      if (!string.IsNullOrEmpty(transactionData.Tsi))
      {
        param.Add("TSI", transactionData.Tsi);
      }
      param.Add("save_pii", "0");

      try
      {
        AlbenixInterface.Instance.SendAcknowledge(AndroidUtility.GetActiveActivity(), listener, listener, param);
      }
      catch (Exception ex)
      {
        listener.AcknowledgeCompletion.SetResult(new DaltaTiaSendAcknowledgeResponse { Exception = ex });
      }

      return listener.AcknowledgeCompletion.Task;
    }
    
    /// <summary>
    /// Sign signature for card holder signature
    /// </summary>
    /// <param name="transactionData">TransactionData object</param>
    /// <param name="signature">Byte array for signature</param>
    /// <returns>Return DaltaTiaSignSignatureResponse object</returns>
    public Task<DaltaTiaSignSignatureResponse> SignSignature(TransactionData transactionData, byte[] signature)
    {
      // Unlike SendAcknowledge, the signature is required: Convert.ToBase64String throws
      // ArgumentNullException on null, outside the try, so the exception reaches the caller
      // directly.
      var paymentSettings = GetPaymentSettings();
      var listener = new SignatureListener();

      var param = new Dictionary<string, string>();

      // assign request key as Signature
      param.Add("signature", Convert.ToBase64String(signature));

      param.Add("mid", paymentSettings.Mid);

      if (!string.IsNullOrEmpty(transactionData.Pii))
      {
        param.Add("pii", transactionData.Pii);
      }
      if (!string.IsNullOrEmpty(transactionData.Tc))
      {
        param.Add("TC", transactionData.Tc);
      }
      if (!string.IsNullOrEmpty(transactionData.Tsi))
      {
        param.Add("TSI", transactionData.Tsi);
      }
      param.Add("save_pii", "0");

      try
      {
        // The transaction reference goes to the SDK through its LastTransactionRef property rather
        // than the parameter map, and it is set before SendSignature runs.
        AlbenixInterface.Instance.LastTransactionRef = transactionData.TransactionRef;
        AlbenixInterface.Instance.SendSignature(AndroidUtility.GetActiveActivity(), listener, listener, param);
      }
      catch (Exception ex)
      {
        listener.SignCompletion.SetResult(new DaltaTiaSignSignatureResponse { Exception = ex });
      }

      return listener.SignCompletion.Task;
    }
    
    /// <summary>
    /// Get payment settings
    /// </summary>
    /// <returns>Return DaltaTiaPaymentSettings object</returns>
    public DaltaTiaPaymentSettings GetPaymentSettings()
    {
      // Registers a default settings instance the first time nothing is registered, so this method
      // never fails to resolve and callers always share one container instance.
      if (!IocContainer.Current.CanResolve<DaltaTiaPaymentSettings>())
      {
        IocContainer.Current.RegisterInstance<DaltaTiaPaymentSettings>(new DaltaTiaPaymentSettings());
      }

      return IocContainer.Current.Resolve<DaltaTiaPaymentSettings>();
    }

    /// <summary>
    /// Initialize DaltaTia
    /// </summary>
    /// <param name="settings">DaltaTiaSettings object</param>
    /// <param name="activationCode">Activation code string</param>
    /// <returns>Return DaltaTiaInitializeResponse object</returns>
    public async Task<DaltaTiaInitializeResponse> Initialize(DaltaTiaSettings settings, string activationCode)
    {
      // Later steps overwrite fields set by earlier ones. Exception and PaymentSettings reflect
      // the last step that ran, so a developer-initialization exception is replaced by null when
      // the later queries succeed.
      var res = new DaltaTiaInitializeResponse();

      try
      {
        var responseDeveloper = await this.InitializeDeveloper(settings);

      res.FgsLoginStatus = responseDeveloper.FgsLoginStatus;
      res.LoginServerResponseCode = responseDeveloper.LoginServerResponseCode;
      res.VerifyServerResponseCode = responseDeveloper.VerifyServerResponseCode;
      res.IsNetworkAvailable = responseDeveloper.IsNetworkAvailable;
      res.Exception = responseDeveloper.Exception;

      // When this is false, only the developer-initialization fields are returned and
      // ActivationState keeps its default.
      if (this.IsFgsInitialized)
        {
          // The non-short-circuit & evaluates both SDK checks, and both must be true to skip code
          // verification.
          if (AlbenixInterface.Instance.IsActivatedWithFGS(AndroidUtility.GetActiveActivity()) & AlbenixInterface.Instance.IsActivated(AndroidUtility.GetActiveActivity()))
        {
          // Pin verification is enabled in the SDK before the settings queries run.
          AlbenixInterface.Instance.SetVerifyPin(true);

        res.ActivationState = ActivationState.Activated;

        var responseQueryMerchantSettings = await this.QueryMerchantSettings();

        res.QueryMerchantResponseCode = responseQueryMerchantSettings.ResponseCode;
        res.QueryMerchantResponseMessage = responseQueryMerchantSettings.ResponseMessage;
        res.PaymentSettings = responseQueryMerchantSettings.PaymentSettings;
        res.Exception = responseQueryMerchantSettings.Exception;

          // The auto-settlement response's PaymentSettings replaces the one from the
          // merchant-settings query.
          var queryAutoSettlementResponse = await this.QueryAutoSettlement();

        res.PaymentSettings = queryAutoSettlementResponse.PaymentSettings;
        res.IsNetworkAvailable = queryAutoSettlementResponse.IsNetworkAvailable;
        res.QueryAutoSettlementVerifyServerResponseCode = queryAutoSettlementResponse.VerifyServerResponseCode;
        res.Exception = queryAutoSettlementResponse.Exception;
      }
      else
      {
          // The device is not activated yet, so the activation code is verified, and the two
          // queries run only if that makes the state Activated.
          var verifyResponse = await this.VerifyActivationCode(activationCode);

        res.ActivationState = verifyResponse.State;
        res.ActivationErrorMessage = verifyResponse.ErrorMessage;
        res.ActivationDeviceStatusCode = verifyResponse.DeviceStatusCode;
        res.ActivationVerifyServerResponseCode = verifyResponse.VerifyServerResponseCode;
        res.PaymentSettings = verifyResponse.PaymentSettings;
        res.IsNetworkAvailable = verifyResponse.IsNetworkAvailable;
        res.Exception = verifyResponse.Exception;

        if (verifyResponse.State == ActivationState.Activated)
        {
            var responseQueryMerchantSettings = await this.QueryMerchantSettings();

          res.QueryMerchantResponseCode = responseQueryMerchantSettings.ResponseCode;
          res.QueryMerchantResponseMessage = responseQueryMerchantSettings.ResponseMessage;
          res.PaymentSettings = responseQueryMerchantSettings.PaymentSettings;
          res.Exception = responseQueryMerchantSettings.Exception;

            var queryAutoSettlementResponse = await this.QueryAutoSettlement();

          res.PaymentSettings = queryAutoSettlementResponse.PaymentSettings;
          res.IsNetworkAvailable = queryAutoSettlementResponse.IsNetworkAvailable;
          res.QueryAutoSettlementVerifyServerResponseCode = queryAutoSettlementResponse.VerifyServerResponseCode;
          res.Exception = queryAutoSettlementResponse.Exception;
        }
      }
      }
      } catch (Exception ex) {
        throw ex;
      }

      return res;
    }

    /// <summary>
    /// Check is DaltaTia activated
    /// </summary>
    /// <returns>Boolean for is DaltaTia activated</returns>
    public Boolean IsActivated()
    {
      // Checks only SDK activation, without the FGS check that Initialize also requires.
      return AlbenixInterface.Instance.IsActivated(AndroidUtility.GetActiveActivity());
    }

    /// <summary>
    /// Register payment settings
    /// </summary>
    /// <param name="settings">DaltaTiaPaymentSettings object</param>
    public void RegisterPaymentSettings(DaltaTiaPaymentSettings settings)
    {
      // Registering before the first GetPaymentSettings call keeps that method from creating a
      // default instance.
      IocContainer.Current.RegisterInstance(settings);
    }
  }
}
