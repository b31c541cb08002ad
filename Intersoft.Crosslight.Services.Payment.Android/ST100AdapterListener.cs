/*
 * Bridges the native card reader's serial-interface callbacks to the payment service and to the
 * listeners registered on the card-reader service. The native SDK calls the explicit
 * ISerialInterfaceListener methods. Each one forwards the event to every IST100Listener, and the
 * go-online, pin-block, reader-response and serial-status callbacks first drive the transaction:
 * they build and submit device data to DaltaTiaPaymentService, settle, reverse or abort, and
 * complete the pending TransactionTaskSource. NativeDevice.TransactionPhase is the state these
 * callbacks share. Go-online sets it to onMakeTransactionComplete, and the status and
 * reader-response callbacks read it to choose between ignoring, reversing or aborting, then reset
 * it to None. ConnectionTaskSource is completed by serial status changes alone.
 */
using Android.Bluetooth;
using Com.Albenix.Sdk;
using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using Java.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TransactionStatus = Intersoft.Crosslight.Services.Connectivity.Peripheral.TransactionStatus;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    using External = Intersoft.Crosslight.Services.Connectivity.Peripheral;

    /// <summary>
    /// Deriving from Java.Lang.Object lets this instance be handed to the Java side as the
    /// serial-interface listener; one instance serves one PeripheralDevice.
    /// </summary>
    public class ST100AdapterListener : Java.Lang.Object, ISerialInterfaceListener, IDisposable
    {
        /// <summary>
        /// Completed with true on serial status 3 and false on status 0, then set to null, so one
        /// connection attempt gets exactly one result and later status changes leave it alone.
        /// </summary>
        private TaskCompletionSource<bool> connectionTaskCompletionSource;
        private PeripheralDevice device;
        /// <summary>
        /// Shared across callbacks: it carries the transaction phase, the last online parameters
        /// and the device data that go-online builds and pin-block extends.
        /// </summary>
        private ST100Device nativeDevice;
        /// <summary>
        /// The pending result of the current transaction; only the first TrySetResult on it takes
        /// effect, and later calls return false and change nothing.
        /// </summary>
        private TaskCompletionSource<TransactionResult> transactionTaskCompletionSource;

        public ST100AdapterListener(PeripheralDevice device)
        {
            Device = device;
        }

        /// <summary>
        /// Must be assigned before the reader reports status 3 or 0, otherwise
        /// OnReceiveSerialStatus finds null and the connection outcome is not delivered.
        /// </summary>
        internal TaskCompletionSource<bool> ConnectionTaskSource
        {
            get { return connectionTaskCompletionSource; }
            set { connectionTaskCompletionSource = value; }
        }

        public PeripheralDevice Device
        {
            get { return device; }
            private set { device = value; }
        }

        /// <summary>
        /// Null whenever the registered IDaltaTiaPaymentService is not a DaltaTiaPaymentService;
        /// because it goes through PaymentService, every read repeats the service lookup.
        /// </summary>
        internal DaltaTiaPaymentService DaltaTiaService
        {
            get { return PaymentService as DaltaTiaPaymentService; }
        }

        public ST100Device NativeDevice
        {
            get { return nativeDevice; }
            internal set { nativeDevice = value; }
        }

        /// <summary>
        /// Resolved from ServiceProvider on every access rather than cached, so a replaced
        /// registration is picked up at the next call.
        /// </summary>
        internal IDaltaTiaPaymentService PaymentService
        {
            get { return ServiceProvider.GetService<IDaltaTiaPaymentService>(); }
        }

        /// <summary>
        /// Also resolved on each access; GetST100Listeners reads its Listeners collection every
        /// time an event is forwarded.
        /// </summary>
        public ICardReaderService Service
        {
            get { return ServiceProvider.GetService<ICardReaderService>(); }
        }

        internal TaskCompletionSource<TransactionResult> TransactionTaskSource
        {
            get { return transactionTaskCompletionSource; }
            set { transactionTaskCompletionSource = value; }
        }

        /// <summary>
        /// Returns null, and completes nothing, when there is no DaltaTiaPaymentService or no
        /// current transaction data. Otherwise it builds an Aborted result tagged with the reader
        /// state, and the result is returned even when the task source was already completed.
        /// </summary>
        internal TransactionResult AbortTransaction(CardReaderState state)
        {
            string transactionType = string.Empty;
            
            if (DaltaTiaService == null)
            {
                return null;
            }

            var transactionData = DaltaTiaService.CurrentTransactionData;
                
            if (transactionData == null)
            {
                return null;
            }

            // GetCommand supplies the transaction type string that the other handlers compare with
            // the TransactionType constants.
            transactionType = transactionData.GetCommand();

            TransactionResult transactionResult = new TransactionResult
            {
                Success = false,
                TransactionType = transactionType,
                Status = TransactionStatus.Aborted,
                TransactionData = DaltaTiaService.CurrentTransactionData,
                CardReaderState = state
            };
            
            // Clear runs only when this call actually completed the task source, so an abort
            // arriving after a transaction has already finished does not call Clear.
            if (TransactionTaskSource != null &&
                TransactionTaskSource.TrySetResult(transactionResult))
            {
                DaltaTiaService.Clear();
            }

            return transactionResult;
        }

        /// <summary>
        /// Approval is a successful completion with status Approved; the settlement work is done in
        /// CompleteTransaction.
        /// </summary>
        internal TransactionResult ApproveTransaction(string transactionType, TransactionData transactionData,
            IDictionary<string, string> onlineData, IDictionary<string, string> resultData,
            IDictionary<string, string> readerData)
        {
            return CompleteTransaction(true, transactionType, TransactionStatus.Approved, transactionData, onlineData,
                resultData, readerData);
        }

        /// <summary>
        /// Builds the result and, before delivering it, copies the reader's TSI and TC values into
        /// transactionData so whoever awaits the task source sees them on the transaction. For
        /// example, readerData with a TSI key but no TC key updates only Tsi. Unlike
        /// AbortTransaction, Clear is called whenever a task source exists, even if TrySetResult
        /// returned false because a result was already set.
        /// </summary>
        internal TransactionResult CompleteTransaction(bool success, string transactionType, string transactionStatus, TransactionData transactionData,
            IDictionary<string, string> onlineData, IDictionary<string, string> resultData,
            IDictionary<string, string> readerData)
        {
            TransactionResult transactionResult = new TransactionResult()
            {
                Success = success, TransactionType = transactionType, Status = transactionStatus,
                TransactionData = transactionData, OnlineData = onlineData, ResultData = resultData,
                ReaderData = readerData
            };

            // When readerData holds TSI or TC, transactionData must not be null, since those
            // values are written onto it.
            if (readerData != null)
            {
                if (readerData.ContainsKey("TSI"))
                {
                    transactionData.Tsi = readerData["TSI"];
                }

                if (readerData.ContainsKey("TC"))
                {
                    transactionData.Tc = readerData["TC"];
                }
            }

            if (TransactionTaskSource != null)
            {
                TransactionTaskSource.TrySetResult(transactionResult);
                DaltaTiaService.Clear();
            }
            
            return transactionResult;
        }

        /// <summary>
        /// A decline completes with Success false and status Declined; the caller passes the data
        /// that explains the decline as resultData.
        /// </summary>
        internal TransactionResult DeclineTransaction(string transactionType, TransactionData transactionData,
            IDictionary<string, string> onlineData, IDictionary<string, string> resultData,
            IDictionary<string, string> readerData)
        {
            return CompleteTransaction(false, transactionType, TransactionStatus.Declined, transactionData, onlineData,
                resultData, readerData);
        }

        /// <summary>
        /// Resubmits the device transaction data after the pin-block fields were merged into it.
        /// Interpreting the response and completing the task source are left to
        /// HandleTransactionResponse. As an async void method it returns to its caller at the first
        /// incomplete await.
        /// </summary>
        private async void HandleOnReceivePinBlockResponse()
        {
            DaltaTiaMakeTransactionResponse makeTransactionResponse =
                await DaltaTiaService.OnMakeTransaction(NativeDevice.DeviceTransactionData);

            DaltaTiaService.HandleTransactionResponse(makeTransactionResponse, TransactionTaskSource);
        }

        /// <summary>
        /// Starts the online part of a transaction. It turns the reader's encrypted card parameters
        /// into the device-data dictionary that the service submits, or reports NoKey when the
        /// encryption fields are missing.
        /// </summary>
        private async void HandleOnReceiveRequestGoOnline(IDictionary<string, string> parameters, string emvData)
        {
            // Both ksn and cipher_text must be present and non-empty; for example, a present ksn
            // with an empty cipher_text falls to the else branch and yields a NoKey result.
            if (parameters.ContainsKey("ksn") && !string.IsNullOrEmpty(parameters["ksn"]) && parameters.ContainsKey("cipher_text") && !string.IsNullOrEmpty(parameters["cipher_text"]))
            {
                NativeDevice.DeviceOnlineParameters = parameters;
                // Marking the phase lets later status callbacks (6, 7, 8, 9, 10, 14) and
                // OnReceiveResponseReader treat the reader's following events as part of this
                // online step instead of aborting the transaction.
                NativeDevice.TransactionPhase = TransactionPhase.onMakeTransactionComplete;

                Dictionary<string, string> deviceData = new Dictionary<string, string>();

                //this must be an emv transaction
                if (!parameters.ContainsKey("mode") || string.IsNullOrEmpty(parameters["mode"]))
                {
                    // A missing or empty mode is recorded as "emv_chip" with IsEmvTransaction set;
                    // any non-empty mode clears the flag, and mode is not copied into deviceData.
                    deviceData.Add("mode", "emv_chip");
                    NativeDevice.IsEmvTransaction = true;
                }
                else
                {
                    NativeDevice.IsEmvTransaction = false;
                }

                deviceData.Add("cipher_text", parameters["cipher_text"]);
                deviceData.Add("ksn", parameters["ksn"]);

                // The reader series name and the raw EMV data travel with the encrypted card
                // fields so the service receives them in one dictionary.
                deviceData.Add("reader", NativeDevice.Series.Name());
                deviceData.Add("emvData", emvData);

                if (parameters.ContainsKey("pin_ksn"))
                {
                    deviceData.Add("pin_ksn", parameters["pin_ksn"]);
                }

                if (parameters.ContainsKey("pin_cipher_text"))
                {
                    deviceData.Add("pin_cipher_text", parameters["pin_cipher_text"]);
                }

                // The reader's cc_name key is renamed to ccname, and ccname, ccnum, expiry_yyyy
                // and expiry_mm are always present, blank when the reader gave no value.
                if (parameters.ContainsKey("cc_name"))
                {
                    deviceData.Add("ccname", parameters["cc_name"]);
                }
                else
                {
                    deviceData.Add("ccname", "");
                }
                deviceData.Add("ccnum", "");
                deviceData.Add("expiry_yyyy", "");
                deviceData.Add("expiry_mm", "");

                if (parameters.ContainsKey("requireSignature"))
                {
                    deviceData.Add("requireSignature", parameters["requireSignature"]);
                }
                
                if (parameters.ContainsKey("fallback_msr"))
                {
                    deviceData.Add("fallback_msr", parameters["fallback_msr"]);
                }

                // Stored on the device so the pin-block callback can merge PIN fields into this
                // same dictionary and resubmit it.
                NativeDevice.DeviceTransactionData = deviceData;
                
                // Without a DaltaTiaPaymentService the data is stored but nothing is submitted and
                // the task source is left pending.
                if (DaltaTiaService != null)
                {
                    DaltaTiaMakeTransactionResponse makeTransactionResponse =
                        await DaltaTiaService.OnMakeTransaction(deviceData);

                    DaltaTiaService.HandleTransactionResponse(makeTransactionResponse, TransactionTaskSource);
                }
            }
            else
            {
                // Only the status NoKey is set; the result carries no transaction type or data.
                if (TransactionTaskSource != null)
                {
                    TransactionTaskSource.TrySetResult(new TransactionResult()
                    {
                        Success = false, Status = TransactionStatus.NoKey
                    });
                }
            }
        }

        /// <summary>
        /// Sends a reversal for the given order info with ReversalType.Fenrotro and passes the
        /// response to the same handler, which completes the pending task source; without a service
        /// it does nothing.
        /// </summary>
        internal async void PerformReversal(string orderInfo)
        {
            if (DaltaTiaService != null)
            {
                DaltaTiaMakeTransactionResponse makeTransactionResponse =
                    await DaltaTiaService.ProcessReversal(orderInfo, ReversalType.Fenrotro);

                DaltaTiaService.HandleTransactionResponse(makeTransactionResponse, TransactionTaskSource);
            }
        }

        /// <summary>
        /// A refund counts as a successful completion with status Refunded.
        /// </summary>
        internal TransactionResult RefundTransaction(string transactionType, TransactionData transactionData,
            IDictionary<string, string> onlineData, IDictionary<string, string> resultData,
            IDictionary<string, string> readerData)
        {
            return CompleteTransaction(true, transactionType, TransactionStatus.Refunded, transactionData, onlineData,
                resultData, readerData);
        }

        /// <summary>
        /// A void counts as a successful completion with status Voided.
        /// </summary>
        internal TransactionResult VoidTransaction(string transactionType, TransactionData transactionData,
            IDictionary<string, string> onlineData, IDictionary<string, string> resultData,
            IDictionary<string, string> readerData)
        {
            return CompleteTransaction(true, transactionType, TransactionStatus.Voided, transactionData, onlineData,
                resultData, readerData);
        }

        /// <summary>
        /// The callbacks that carry no transaction logic only fan the event out, unchanged, to each
        /// IST100Listener.
        /// </summary>
        void ISerialInterfaceListener.OnReceiveAPDUResponse(string args0)
        {
            foreach (IST100Listener listener in GetST100Listeners())
            {
                listener.OnReceiveAPDUResponse(args0);
            }
        }

        void ISerialInterfaceListener.OnReceiveDeviceAddress(string args0)
        {
            foreach (IST100Listener listener in GetST100Listeners())
            {
                listener.OnReceiveDeviceAddress(args0);
            }
        }

        /// <summary>
        /// Mag-swipe data is forwarded as is; no transaction state is touched here.
        /// </summary>
        void ISerialInterfaceListener.OnReceiveMagSwipeResponse(
            global::System.Collections.Generic.IDictionary<string, string> parameters)
        {
            foreach (IST100Listener listener in GetST100Listeners())
            {
                listener.OnReceiveMagSwipeResponse(parameters);
            }
        }

        void ISerialInterfaceListener.OnReceiveNameConnectedDevice(string args0)
        {
            foreach (IST100Listener listener in GetST100Listeners())
            {
                listener.OnReceiveNameConnectedDevice(args0);
            }
        }

        /// <summary>
        /// Merges the PIN fields into the stored device data, overwriting matching keys and adding
        /// new ones, then resubmits. For example, stored pin_ksn "a" and incoming pin_ksn "b" leave
        /// "b". If no device data is stored, the merge is skipped but the resubmission still runs.
        /// </summary>
        void ISerialInterfaceListener.OnReceivePinBlockResponse(
            global::System.Collections.Generic.IDictionary<string, string> parameters)
        {
            DaltaTiaPaymentService service = DaltaTiaService;

            if (service != null)
            {
                if (NativeDevice.DeviceTransactionData != null)
                {
                    foreach (var de in parameters)
                    {
                        if (NativeDevice.DeviceTransactionData.ContainsKey(de.Key))
                        {
                            NativeDevice.DeviceTransactionData[de.Key] = de.Value;
                        }
                        else
                        {
                            NativeDevice.DeviceTransactionData.Add(de.Key, de.Value);
                        }
                    }
                }

                // The merge above finishes before this call, so the submission sees the PIN
                // fields; because the call does not wait for the service, the listeners below may
                // be notified before the service replies.
                HandleOnReceivePinBlockResponse();
            }

            foreach (IST100Listener listener in GetST100Listeners())
            {
                listener.OnReceivePinBlockResponse(parameters);
            }
        }

        /// <summary>
        /// Like the pin-block callback, listeners are notified once the online handler has started,
        /// not after the service has answered.
        /// </summary>
        void ISerialInterfaceListener.OnReceiveRequestGoOnline(
            global::System.Collections.Generic.IDictionary<string, string> parameters, string emvData)
        {
            HandleOnReceiveRequestGoOnline(parameters, emvData);
            
            foreach (IST100Listener listener in GetST100Listeners())
            {
                listener.OnReceiveRequestGoOnline(parameters, emvData);
            }
        }

        /// <summary>
        /// Settles the transaction from the reader's final response, using the approved or declined
        /// data that the service stored on the current transaction data. The chosen outcome is
        /// approve, decline, void, refund or reversal.
        /// </summary>
        void ISerialInterfaceListener.OnReceiveResponseReader(IDictionary<string, string> parameters)
        {
            DaltaTiaPaymentService service = DaltaTiaService;
            
            if (service != null)
            {
                // A reader response that arrives while the phase is onMakeTransactionComplete
                // settles nothing; it only resets the phase, and the response is still forwarded
                // to listeners.
                bool isReversal = false;
                var transactionData = service.CurrentTransactionData;
                var transactionType = transactionData.GetCommand();

                // For a payment with no phase in progress the method returns before the listener
                // loop, so listeners do not receive this response.
                if (transactionType == TransactionType.Payment &&
                    NativeDevice.TransactionPhase == TransactionPhase.None)
                {
                    return;
                }

                if (NativeDevice.TransactionPhase == TransactionPhase.onMakeTransactionComplete)
                {
                    NativeDevice.TransactionPhase = TransactionPhase.None;
                    isReversal = true;
                }
                else
                {
                    NativeDevice.TransactionPhase = TransactionPhase.None;
                }

                if (!isReversal)
                {
                    var approvedData = transactionData.GetApprovedData();
                    var declinedData = transactionData.GetDeclinedData();
                    var onlineParams = NativeDevice.DeviceOnlineParameters;

                    // Declined data takes precedence: when it exists, approved data and the
                    // reader's response code are not consulted.
                    if (declinedData != null)
                    {
                        DeclineTransaction(transactionType, transactionData, onlineParams, declinedData, parameters);
                    }
                    else
                    {
                        // Void and refund settle on approved data alone, without reading the
                        // reader's response code.
                        if (approvedData != null && approvedData.Any())
                        {
                            if (transactionType == TransactionType.Void)
                            {
                                //the user should not have to sign for the transaction... they could lie
                                if (onlineParams != null)
                                {
                                    onlineParams.Remove("requireSignature");
                                }

                                VoidTransaction(transactionType, transactionData, onlineParams, approvedData, parameters);
                                return;
                            }

                            if (transactionType == TransactionType.Refund)
                            {
                                RefundTransaction(transactionType, transactionData, onlineParams, approvedData, parameters);
                                return;
                            }
                        }

                        // The reader's response code decides the remaining path; only "0" can lead
                        // to an approval.
                        string responseCode = parameters["transaction_response_code"];
                            
                        // For example, code "0" with approved data whose transaction_ref is
                        // non-empty is finalized and approved; with an empty or missing
                        // transaction_ref it is declined instead.
                        if (responseCode == "0")
                        {
                            string portalRef = string.Empty;
                                
                            if (approvedData.ContainsKey("transaction_ref"))
                            {
                                portalRef = approvedData["transaction_ref"];
                            }

                            if (!string.IsNullOrEmpty(portalRef))
                            {
                                transactionData.Finalize(approvedData);
                                ApproveTransaction(transactionType, transactionData, onlineParams, approvedData, parameters);
                            }
                            else
                            {
                                //just decline the transaction and try again
                                if (!parameters.ContainsKey("transaction_message"))
                                {
                                    // The reader's message and code are overwritten with "Declined
                                    // offline" and "-100", so the declined result carries these
                                    // values whatever the reader reported.
                                    parameters.Add("transaction_message", "Declined offline");
                                }
                                else
                                {
                                    parameters["transaction_message"] = "Declined offline";
                                }

                                if (!parameters.ContainsKey("transaction_response_code"))
                                {
                                    parameters.Add("transaction_response_code", "-100");
                                }
                                else
                                {
                                    parameters["transaction_response_code"] = "-100";
                                }

                                DeclineTransaction(transactionType, transactionData, onlineParams, approvedData, parameters);
                            }
                        }
                        else
                        {
                            // A non-zero reader code always gets the "Declined offline" message,
                            // whichever of the branches below follows.
                            if (!parameters.ContainsKey("transaction_message"))
                            {
                                parameters.Add("transaction_message", "Declined offline");
                            }
                            else
                            {
                                parameters["transaction_message"] = "Declined offline";
                            }

                            // When approved data exists and its own transaction_response_code is
                            // "0", a reversal keyed by order_info is sent instead of a decline,
                            // and the reversal response completes the task source. Any other code
                            // declines the transaction.
                            if (approvedData != null && approvedData.Any())
                            {
                                string portalResponseCode = string.Empty;

                                if (approvedData.ContainsKey("transaction_response_code"))
                                {
                                    portalResponseCode = approvedData["transaction_response_code"];
                                }

                                if (portalResponseCode == "0")
                                {
                                    PerformReversal(approvedData["order_info"]);
                                }
                                else
                                {
                                    DeclineTransaction(transactionType, transactionData, onlineParams, approvedData, parameters);
                                }
                            }
                            else
                            {
                                // Only when the reader's code is "-100" are card_type and
                                // cc_number replaced with "Unknown" before declining.
                                if (responseCode == "-100")
                                {
                                    if (!parameters.ContainsKey("card_type"))
                                    {
                                        parameters.Add("card_type", "Unknown");
                                    }
                                    else
                                    {
                                        parameters["card_type"] = "Unknown";
                                    }

                                    if (!parameters.ContainsKey("cc_number"))
                                    {
                                        parameters.Add("cc_number", "Unknown");
                                    }
                                    else
                                    {
                                        parameters["cc_number"] = "Unknown";
                                    }
                                }

                                DeclineTransaction(transactionType, transactionData, onlineParams, approvedData, parameters);
                            }
                        }
                    }
                }
            }

            // Listeners receive the same parameters dictionary, including any message, code or
            // card fields changed above.
            foreach (IST100Listener listener in GetST100Listeners())
            {
                listener.OnReceiveResponseReader(parameters);
            }
        }

        /// <summary>
        /// Converts the Java map of AIDs into a .NET dictionary before forwarding.
        /// </summary>
        void ISerialInterfaceListener.OnReceiveSelectAIDs(LinkedHashMap parameters)
        {
            var dictParameters = new Dictionary<string, string>();

            try
            {
                // Entries are read through a non-generic cast; an exception stops the copy, is
                // swallowed, and listeners receive whatever entries were copied before it, which
                // may be none.
                foreach (KeyValuePair<string, string> entrySet in (System.Collections.IEnumerable)parameters.EntrySet())
                {
                    dictParameters.Add(entrySet.Key, entrySet.Value);
                }
            }
            catch
            {
            }

            foreach (IST100Listener listener in GetST100Listeners())
            {
                listener.OnReceiveSelectAIDs(dictParameters);
            }
        }

        /// <summary>
        /// Maps the reader's numeric serial status to a CardReaderState, updates the connection
        /// state and events, and, depending on the phase, aborts the transaction or requests a
        /// reversal.
        /// </summary>
        void ISerialInterfaceListener.OnReceiveSerialStatus(int status)
        {
            ST100Device device = NativeDevice;
            CardReaderState readerState = CardReaderState.None;
            // The raw status is stored on the device before mapping, including codes that the
            // switch does not recognise.
            device.Status = status;

            // Cases 6, 9, 10 and 14 can return early during an online or pin phase, and then
            // listeners are not notified of that status.
            switch (status)
            {
                // Disconnection publishes the event and fails a pending connection attempt with
                // false.
                case 0:
                    readerState = CardReaderState.None;
                    Device.Connection.State = ConnectionState.Disconnected;
                    EventAggregator.Default.Publish<PeripheralDisconnectedEvent, PeripheralDisconnectedEventArgs>(new PeripheralDisconnectedEventArgs(Device));

                    // A canceled connection task is left untouched; otherwise the source is
                    // cleared after completion so it is completed at most once.
                    if (connectionTaskCompletionSource != null && !connectionTaskCompletionSource.Task.IsCanceled)
                    {
                        connectionTaskCompletionSource.TrySetResult(false);
                        connectionTaskCompletionSource = null;
                    }

                    break;
                // Status 1 only reports Disconnected to listeners; unlike status 0, it changes no
                // connection state and publishes no event.
                case 1:
                    readerState = CardReaderState.Disconnected;
                    break;
                case 2:
                    readerState = CardReaderState.Connecting;
                    Device.Connection.State = ConnectionState.Connecting;
                    EventAggregator.Default.Publish<PeripheralConnectingEvent, PeripheralConnectingEventArgs>(new PeripheralConnectingEventArgs(Device));
                 
                    break;
                case 3:
                    readerState = CardReaderState.Connected;
                    Device.Connection.State = ConnectionState.Connected;
                    EventAggregator.Default.Publish<PeripheralConnectedEvent, PeripheralConnectedEventArgs>(new PeripheralConnectedEventArgs(Device));

                    if (connectionTaskCompletionSource != null && !connectionTaskCompletionSource.Task.IsCanceled)
                    {
                        connectionTaskCompletionSource.TrySetResult(true);
                        connectionTaskCompletionSource = null;
                    }

                    break;
                case 4:
                    readerState = CardReaderState.Receiving;
                    break;
                case 5:
                    readerState = CardReaderState.Sending;
                    break;
                // After an online or pin step the status is absorbed: the phase is reset and the
                // method returns. In any other phase the transaction is aborted with the Sent
                // state.
                case 6:

                    readerState = CardReaderState.Sent;
                    
                    if (device.TransactionPhase == TransactionPhase.onMakeTransactionComplete ||
                        device.TransactionPhase == TransactionPhase.onPinBlockComplete)
                    {
                        device.TransactionPhase = TransactionPhase.None;
                        return;
                    }
                    
                    device.TransactionPhase = TransactionPhase.None;
                    AbortTransaction(readerState);

                    break;

                // Handled the same way as status 6, with the PresenceDetected state.
                case 14:

                    readerState = CardReaderState.PresenceDetected;
                    
                    if (device.TransactionPhase == TransactionPhase.onMakeTransactionComplete ||
                        device.TransactionPhase == TransactionPhase.onPinBlockComplete)
                    {
                        device.TransactionPhase = TransactionPhase.None;
                        return;
                    }
                    
                    device.TransactionPhase = TransactionPhase.None;
                    AbortTransaction(readerState);
                    break;

                // A mag card during the online step is absorbed. After the pin step it triggers a
                // reversal through the service with the pending task source, and in any other
                // phase the transaction is aborted.
                case 9:
                    readerState = CardReaderState.MagCardInserted;

                    if (NativeDevice.TransactionPhase == TransactionPhase.onMakeTransactionComplete)
                    {
                        NativeDevice.TransactionPhase = TransactionPhase.None;
                        return;
                    }

                    if (NativeDevice.TransactionPhase == TransactionPhase.onPinBlockComplete)
                    {
                        NativeDevice.TransactionPhase = TransactionPhase.None;

                        if (DaltaTiaService != null)
                            DaltaTiaService.RequestReversal(TransactionTaskSource);

                        return;
                    }
                    
                    NativeDevice.TransactionPhase = TransactionPhase.None;
                    AbortTransaction(readerState);

                    break;
                // Abort happens only while reader data is being requested. The online phase is
                // reset, the pin phase is reset with a reversal, and in any other phase nothing
                // changes except the listener notification.
                case 7:
                    readerState = CardReaderState.CardSwipeSucceeded;
                    
                    if (NativeDevice.TransactionPhase == TransactionPhase.onRequestReaderData)
                    {
                        NativeDevice.TransactionPhase = TransactionPhase.None;
                        AbortTransaction(readerState);
                    }
                    else if (NativeDevice.TransactionPhase == TransactionPhase.onMakeTransactionComplete)
                    {
                        NativeDevice.TransactionPhase = TransactionPhase.None;
                    }
                    else if (NativeDevice.TransactionPhase == TransactionPhase.onPinBlockComplete)
                    {
                        NativeDevice.TransactionPhase = TransactionPhase.None;

                        if (DaltaTiaService != null)
                            DaltaTiaService.RequestReversal(TransactionTaskSource);
                    }

                    break;
                // Mirrors status 7, with the CardSwipeFailed state.
                case 8:
                    readerState = CardReaderState.CardSwipeFailed;

                    if (NativeDevice.TransactionPhase == TransactionPhase.onRequestReaderData)
                    {
                        NativeDevice.TransactionPhase = TransactionPhase.None;
                        AbortTransaction(readerState);
                    }
                    else if (NativeDevice.TransactionPhase == TransactionPhase.onMakeTransactionComplete)
                    {
                        NativeDevice.TransactionPhase = TransactionPhase.None;
                    }
                    else if (NativeDevice.TransactionPhase == TransactionPhase.onPinBlockComplete)
                    {
                        NativeDevice.TransactionPhase = TransactionPhase.None;

                        if (DaltaTiaService != null)
                            DaltaTiaService.RequestReversal(TransactionTaskSource);
                    }

                    break;
                // Chip success is absorbed during the online or pin step; outside those phases it
                // aborts the transaction.
                case 10:
                    readerState = CardReaderState.ChipCardSucceeded;

                    if (NativeDevice.TransactionPhase == TransactionPhase.onMakeTransactionComplete ||
                        NativeDevice.TransactionPhase == TransactionPhase.onPinBlockComplete)
                    {
                        NativeDevice.TransactionPhase = TransactionPhase.None;
                        return;
                    }
                    
                    NativeDevice.TransactionPhase = TransactionPhase.None;
                    AbortTransaction(readerState);
                    
                    break;
                // Statuses 11, 12, 13 and 15 abort in every phase; AbortTransaction returns
                // without effect when there is no service or current transaction data.
                case 11:
                    readerState = CardReaderState.ChipCardFailed;

                    NativeDevice.TransactionPhase = TransactionPhase.None;
                    AbortTransaction(readerState);
                    
                    break;
                case 12:
                    readerState = CardReaderState.MonitoringCard;

                    NativeDevice.TransactionPhase = TransactionPhase.None;
                    AbortTransaction(readerState);
                    
                    break;
                case 13:
                    readerState = CardReaderState.InvalidCard;

                    NativeDevice.TransactionPhase = TransactionPhase.None;
                    AbortTransaction(readerState);
                    
                    break;
                case 15:
                    readerState = CardReaderState.CardModeNotCompatible;

                    NativeDevice.TransactionPhase = TransactionPhase.None;
                    AbortTransaction(readerState);
                    
                    break;
                // Status 16 resets the phase without aborting.
                case 16:
                    readerState = CardReaderState.IProtoFormat;

                    NativeDevice.TransactionPhase = TransactionPhase.None;
                    
                    break;

                // Unrecognised codes leave the phase untouched and report CardReaderState.None to
                // listeners.
                default:
                    break;
            }

            foreach (IST100Listener listener in GetST100Listeners())
            {
                listener.OnReceiveSerialStatus(readerState);
            }
        }

        void ISerialInterfaceListener.OnReceiveStatusResponse(string args0)
        {
            foreach (IST100Listener listener in GetST100Listeners())
            {
                listener.OnReceiveStatusResponse(args0);
            }
        }

        /// <summary>
        /// ToList takes a snapshot, so a listener that changes the service's listener collection
        /// during dispatch does not disturb the loop that is calling it.
        /// </summary>
        public IEnumerable<IST100Listener> GetST100Listeners()
        {
            return Service.Listeners.OfType<IST100Listener>().ToList();
        }
    }
}
