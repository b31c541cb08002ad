/*
 * Wraps an ST100 card reader so that connection and transaction calls return tasks. Each async
 * call installs a new task source on the attached ST100AdapterListener and returns its task.
 * TransactionPhase is updated before each SDK call, which marks the step the reader is in. The
 * listener is taken from the constructor argument only when it is an ST100AdapterListener;
 * otherwise it is null.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

using Android.Bluetooth;
using Android.Content;
using Com.Albenix.Sdk;

using Intersoft.Crosslight;
using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    public class ST100Device : ReaderST100
    {
        IDictionary<string, string> deviceOnlineParameters;
        Dictionary<string, string> deviceTransactionData;
        bool isEmvTransaction;
        ST100AdapterListener listener;
        int status;
        TransactionPhase transactionPhase;

        public ST100Device(Context context, ISerialInterfaceListener listener, string deviceName)
            : base(context, listener, deviceName)
        {
            // The cast yields null for other listener types, and ConnectAsync then falls back to
            // reading State directly.
            this.Listener = listener as ST100AdapterListener;
        }

        public IDictionary<string, string> DeviceOnlineParameters
        {
            get { return this.deviceOnlineParameters; }
            internal set { this.deviceOnlineParameters = value; }
        }

        public Dictionary<string, string> DeviceTransactionData
        {
            get { return this.deviceTransactionData; }
            internal set { this.deviceTransactionData = value; }
        }

        public bool IsEmvTransaction
        {
            get { return this.isEmvTransaction; }
            internal set { this.isEmvTransaction = value; }
        }

        public ST100AdapterListener Listener
        {
            get { return this.listener; }
            internal set { this.listener = value; }
        }

        public int Status
        {
            get { return this.status; }
            internal set { this.status = value; }
        }

        public TransactionPhase TransactionPhase
        {
            get { return this.transactionPhase; }
            internal set { this.transactionPhase = value; }
        }
        
        public Task<bool> ConnectAsync(PeripheralDevice device, bool secure)
        {
            ST100AdapterListener adp = this.Listener;
            
            if (adp != null)
            {
                // Replaces any earlier connection task, so only the latest ConnectAsync call can
                // be completed through the listener.
                this.Listener.ConnectionTaskSource = new TaskCompletionSource<bool>();
            }

            BluetoothDevice rdevice = BluetoothAdapter.DefaultAdapter.GetRemoteDevice(device.HardwareAddress);
            bool state = true;

            try
            {
                var bluetoothService = ServiceProvider.GetService<IBluetoothService>();
                // With no Bluetooth service registered, the connection is attempted anyway. Only a
                // service that reports Bluetooth off skips Connect.
                if (bluetoothService != null && !bluetoothService.IsBluetoothOn())
                {
                    state = false;
                }
                else
                {
                    this.Connect(rdevice, secure);
                }
            }
            catch
            {
                // Any exception from Connect is reported as a failed connection instead of being
                // thrown.
                state = false;
            }

            // With no listener there is nothing to complete later, so the result is read at once
            // from State.
            if (this.Listener == null || this.Listener.ConnectionTaskSource == null)
            {
                var tcs = new TaskCompletionSource<bool>();
                
                if (this.State == SerialInterfaceListener.StateConnected)
                {
                    tcs.TrySetResult(true);
                }
                else
                {
                    tcs.TrySetResult(false);
                }
                
                return tcs.Task;
            }

            if (!state)
            {
                // On success the listener's task is returned still pending. It completes only when
                // that task source is given a result outside this method.
                this.Listener.ConnectionTaskSource.TrySetResult(false);
            }

            return this.Listener.ConnectionTaskSource.Task;
        }

        public void ContinueTransaction(string ARC, string IAD, string IS)
        {
            // Reuses the EMV flag stored on the device.
            this.ContinueTransaction(ARC, IAD, IS, this.IsEmvTransaction);
        }
        
        public override void ContinueTransaction(string ARC, string IAD, string IS, bool isEmvTransaction)
        {
            // Set before the base call, so the phase already reads EmvAuthorizationResponse while
            // the base method runs.
            this.TransactionPhase = TransactionPhase.EmvAuthorizationResponse;
            base.ContinueTransaction(ARC, IAD, IS, isEmvTransaction);
        }

        public Task<TransactionResult> StartTransactionAsync(decimal amount, string currencyCode, string command)
        {
            ST100AdapterListener adp = this.Listener;

            if (adp != null)
            {
                // Replaces any earlier transaction task, so only the latest call is completed
                // through the listener.
                this.Listener.TransactionTaskSource = new TaskCompletionSource<TransactionResult>();
            }

            // Converts the amount to minor units as a whole number with no separators, for example
            // 12.34 becomes "1234" and 5 becomes "500".
            var val = (amount * 100).ToString("f0", CultureInfo.InvariantCulture);
            this.TransactionPhase = TransactionPhase.StartEmvTransaction;

            this.StartTransaction(val, false, null, false, currencyCode, command);

            // Returns the listener's task without waiting, so the transaction result arrives only
            // when that task source is completed.
            return this.Listener.TransactionTaskSource.Task;
        }
    }
}
