/*
 * Drives a peripheral connection through the states None, Connecting and Connected, using two Java
 * threads supplied by a subclass: a connect thread that opens the link and a connected thread that
 * reads from it and writes to it. Connect cancels old threads and starts a connect thread, whose
 * Run calls Connected with its data. Connected replaces the connected thread and sets the state to
 * Connected. Every state change goes through SetState, which publishes an event and completes a
 * pending ConnectAsync task. Incoming bytes travel from the read loop to ConnectionHandler, which
 * decodes them as ASCII on its Looper's thread and publishes them as a message event.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.OS;

using ConnectivityState = Intersoft.Crosslight.Services.Connectivity.ConnectionState;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
    public abstract partial class PeripheralConnection : Java.Lang.Object, IPeripheralConnection
    {
        #region Constructors and Destructor

        /// <summary>
        /// Initialize is virtual and runs here, before any subclass constructor body. Overrides
        /// therefore can't rely on fields that their own constructor sets.
        /// </summary>
        public PeripheralConnection(Intersoft.Crosslight.Services.Connectivity.PeripheralDevice device)
            : base()
        {
            this.Device = device;
            this.State = ConnectivityState.None;
            this.Initialize();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Set by subclasses when a connect attempt fails. Nothing in this class clears it.
        /// </summary>
        public Exception LastConnectionError
        {
            get;
            set;
        }

        /// <summary>
        /// Size of the read buffer, which each connected thread allocates once. Initialize sets it
        /// to 1024.
        /// </summary>
        public int BufferLength
        {
            get;
            set;
        }

        /// <summary>
        /// Pending result of ConnectAsync. SetState completes it with true on Connected or false on
        /// None and then drops it; Connecting keeps it.
        /// </summary>
        private TaskCompletionSource<bool> CompletionSource
        {
            get;
            set;
        }

        protected PeripheralConnectThread ConnectThread
        {
            get;
            set;
        }

        protected PeripheralConnectedThread ConnectedThread
        {
            get;
            set;
        }

        protected Intersoft.Crosslight.Services.Connectivity.PeripheralDevice Device
        {
            get;
            set;
        }

        /// <summary>
        /// Created in Initialize, so it is bound to the Looper of the thread constructing the
        /// connection, and incoming messages are handled on that thread.
        /// </summary>
        internal ConnectionHandler MessageHandler
        {
            get;
            set;
        }

        #endregion

        #region Abstract Methods

        protected abstract PeripheralConnectThread ResolveConnectThread(Intersoft.Crosslight.Services.Connectivity.PeripheralDevice device);

        protected abstract PeripheralConnectedThread ResolveConnectedThread(PeripheralConnectionData data);

        #endregion

        #region Public Properties

        public ConnectivityState State
        {
            get;
            set;
        }
        /// <summary>
        /// Shared by connected threads so that writes to the output stream run one at a time.
        /// </summary>
        internal object WriteLock = new object();

        #endregion

        #region Methods 

        /// <summary>
        /// The previous connect thread is cancelled only while Connecting. Any connected thread is
        /// always cancelled. A new connect thread is then resolved, the state becomes Connecting,
        /// and the thread is started, so its Connected or None comes after Connecting.
        /// </summary>
        protected virtual void Connect(Intersoft.Crosslight.Services.Connectivity.PeripheralDevice device)
        {
            ConnectivityState localState = this.State;

            if (localState == ConnectivityState.Connecting)
            {
                if (this.ConnectThread != null) 
                { 
                    this.ConnectThread.Cancel(); this.ConnectThread = null; 
                }
            }
                
            if (this.ConnectedThread != null)
            { 
                this.ConnectedThread.Cancel(); this.ConnectedThread = null; 
            }

            // The new thread is constructed before the state changes, so a subclass's Initialize
            // (for example, device and socket lookup) runs on the caller's thread. The thread is
            // started only after Connecting is published.
            this.ConnectThread = this.ResolveConnectThread(device);
            this.SetState(ConnectivityState.Connecting);
            this.ConnectThread.Start();
        }

        /// <summary>
        /// Called from the connect thread's Run, on that thread. Any connect thread still
        /// referenced is cancelled; a subclass that clears ConnectThread first keeps its socket
        /// open. The new connected thread starts before Connected is published, so reading may
        /// begin before listeners hear of it.
        /// </summary>
        private void Connected(PeripheralConnectionData data)
        {
            if (this.ConnectThread != null)
            {
                this.ConnectThread.Cancel();
            }

            if (this.ConnectedThread != null)
            {
                this.ConnectedThread.Cancel();
                this.ConnectedThread = null;
            }

            this.ConnectThread = null;

            this.ConnectedThread = this.ResolveConnectedThread(data);
            this.ConnectedThread.Start();

            this.SetState(ConnectivityState.Connected);
        }

        /// <summary>
        /// Sets the state to None, which publishes the disconnected event and completes a pending
        /// ConnectAsync with false.
        /// </summary>
        public void ConnectionFailed()
        {
            this.SetState(ConnectivityState.None);
        }

        /// <summary>
        /// Called from the read loop and from a failed write. It has the same effect as
        /// ConnectionFailed.
        /// </summary>
        public void ConnectionLost()
        {
            this.SetState(ConnectivityState.None);
        }

        /// <summary>
        /// Cancels both threads and sets the state to None. If the state is already None, SetState
        /// publishes nothing.
        /// </summary>
        protected virtual void Disconnect()
        {
            if (this.ConnectThread != null) 
            {
                this.ConnectThread.Cancel();
                this.ConnectThread = null; 
            }

            if (this.ConnectedThread != null)
            { 
                this.ConnectedThread.Cancel(); 
                this.ConnectedThread = null; 
            }

            this.SetState(ConnectivityState.None);
        }

        protected ConnectivityState GetState()
        {
            return this.State;
        }

        protected virtual void Initialize()
        {
            this.BufferLength = 1024;
            this.MessageHandler = new ConnectionHandler(this);
        }

        /// <summary>
        /// Runs on the handler's Looper thread, called from HandleMessage.
        /// </summary>
        internal void OnMessageReceived(string message)
        {
            // Invoke the message received event.
            Intersoft.Crosslight.EventAggregator.Default.Publish<PeripheralMessageReceivedEvent, PeripheralMessageReceivedEventArgs>(new PeripheralMessageReceivedEventArgs(this.Device, message));
        }

        /// <summary>
        /// Does nothing when no handler exists.
        /// </summary>
        public void SendToUIThread(byte[] buffer, int index, int length)
        {
            if (this.MessageHandler != null)
            {
                this.MessageHandler.SendToUIThread(buffer, index, length);
            }
        }

        /// <summary>
        /// Setting the current state again returns early, so no event is published and no pending
        /// task is completed. For example, ConnectionLost after Disconnect publishes no second
        /// disconnected event.
        /// </summary>
        protected virtual void SetState(ConnectivityState state)
        {          
            ConnectivityState oldState = this.State;
            
            if (oldState == state)
                return;

            this.State = state;

            if (state == ConnectivityState.Connecting)
            {
                Intersoft.Crosslight.EventAggregator.Default.Publish<PeripheralConnectingEvent, PeripheralConnectingEventArgs>(new PeripheralConnectingEventArgs(this.Device));               
            }
            else
            {
                if (state == ConnectivityState.Connected)
                {
                    Intersoft.Crosslight.EventAggregator.Default.Publish<PeripheralConnectedEvent, PeripheralConnectedEventArgs>(new PeripheralConnectedEventArgs(this.Device));
                }
                else if (state == ConnectivityState.None)
                {
                    Intersoft.Crosslight.EventAggregator.Default.Publish<PeripheralDisconnectedEvent, PeripheralDisconnectedEventArgs>(new PeripheralDisconnectedEventArgs(this.Device));
                }
            }

            if (this.CompletionSource != null)
            {
                TaskCompletionSource<bool> taskCompletionSource = this.CompletionSource;
                
                // Connecting keeps the source so that the later Connected or None can complete it.
                // Any other state releases it before completing it.
                if (state != ConnectivityState.Connecting)
                    this.CompletionSource = null;

                if (state == ConnectivityState.Connected)
                    taskCompletionSource.TrySetResult(true);
                if (state == ConnectivityState.None)
                    taskCompletionSource.TrySetResult(false);
            }         
        }

        /// <summary>
        /// Connects and returns the flag as to whether the operation succeeded.
        /// </summary>
        public virtual Task<bool> ConnectAsync()
        {
            // A task still pending from an earlier call is shared, so its caller learns the outcome
            // of the connect that replaces the earlier one.
            TaskCompletionSource<bool> taskCompletionSource = this.CompletionSource ?? new TaskCompletionSource<bool>();
            this.CompletionSource = taskCompletionSource;

            this.Connect(this.Device);

            return taskCompletionSource.Task;
        }

        /// <summary>
        /// Disconnects and returns the flag as to whether the operation succeeded.
        /// </summary>
        public async Task<bool> DisconnectAsync()
        {
            // Returns true in every case, because Disconnect reports no outcome.
            this.Disconnect();

            return true;
        }

        /// <summary>
        /// The state check and the thread capture happen under a lock on this connection. The write
        /// itself runs outside that lock and is serialized by WriteLock in the connected thread.
        /// </summary>
        public void Write(byte[] @out)
        {
            PeripheralConnectedThread connectedThread;
            PeripheralConnection connection = this;

            lock (connection)
            {

                if (this.State != ConnectivityState.Connected)
                {
                    // Throws a Java exception in any state but Connected, including Connecting.
                    throw new Java.Lang.Exception("Device not connected");
                }

                connectedThread = this.ConnectedThread;
            }

            connectedThread.Write(@out);
        }

        public void Write(string str)
        {
            // ASCII encoding turns characters above 127 into '?'.
            byte[] buffer = Encoding.ASCII.GetBytes(str);
            this.Write(buffer);
        }

        public void Write(char chr, int repeatCount)
        {
            // Zero or negative counts write nothing. For example, ('-', 3) sends the three bytes
            // of "---".
            if (repeatCount > 0)
            {
                StringBuilder strBuilder = new StringBuilder();

                strBuilder.Append(chr, repeatCount);

                byte[] buffer = Encoding.ASCII.GetBytes(strBuilder.ToString());
                this.Write(buffer);
            }
        }

        #endregion

        #region Subclasses

        /// <summary>
        /// Constructed on the caller's thread by ResolveConnectThread, with Initialize running
        /// inside the constructor. Run, on the new Java thread, hands Data to Connected.
        /// </summary>
        public abstract class PeripheralConnectThread : Java.Lang.Thread
        {
            public PeripheralConnectThread(PeripheralConnection connection, Intersoft.Crosslight.Services.Connectivity.PeripheralDevice device)
                : base()
            {
                this.Connection = connection;
                this.Device = device;

                this.Initialize();
            }

            /// <summary>
            /// Gets or sets the service connection.
            /// </summary>
            protected PeripheralConnection Connection
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the connection data.
            /// </summary>
            protected PeripheralConnectionData Data
            {
                get;
                set;
            }

            /// <summary>
            /// Gets the device data.
            /// </summary>
            protected Intersoft.Crosslight.Services.Connectivity.PeripheralDevice Device
            {
                get;
                set;
            }

            /// <summary>
            /// Overridden to abort a connect in progress; the base version does nothing.
            /// </summary>
            public virtual void Cancel()
            {
            }

            protected virtual void Initialize()
            {
            }

            /// <summary>
            /// Subclasses call this only after a successful connect. It runs on the connect thread.
            /// </summary>
            public override void Run()
            {
                this.Connection.Connected(this.Data);
            }
        }

        /// <summary>
        /// Constructed inside Connected, with Initialize running in the constructor to pick up the
        /// streams. Run then loops on reads on its own Java thread.
        /// </summary>
        public abstract class PeripheralConnectedThread : Java.Lang.Thread
        {
            public PeripheralConnectedThread(PeripheralConnection connection, PeripheralConnectionData data)
            {
                this.Connection = connection;
                this.Data = data;

                this.Initialize();
            }

            /// <summary>
            /// Gets or sets the connection data.
            /// </summary>
            protected PeripheralConnection Connection
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the connection data.
            /// </summary>
            protected PeripheralConnectionData Data
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the service input stream.
            /// </summary>
            protected System.IO.Stream InputStream
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the service output stream.
            /// </summary>
            protected System.IO.Stream OutputStream
            {
                get;
                set;
            }

            public virtual void Cancel()
            {
            }

            protected virtual void Initialize()
            {
            }

            /// <summary>
            /// Loops on blocking reads into one buffer of BufferLength bytes, forwarding each chunk
            /// to the handler. For example, with 1024 bytes and a 10-byte arrival, Read returns 10
            /// and bytes 0 to 9 are sent.
            /// </summary>
            public override void Run()
            {
                PeripheralConnection connection = this.Connection;
                System.IO.Stream inputStream = this.InputStream;

                if (connection == null || inputStream == null)
                    return;

                byte[] buffer = new byte[connection.BufferLength];

                // Keep listening to the InputStream while connected.
                while (true)
                {
                    try
                    {
                        int bytesRead = inputStream.Read(buffer, 0, buffer.Length);

                        // A read of zero bytes means the stream has ended, so the connection
                        // is reported lost and the loop ends.
                        if (bytesRead > 0)
                            connection.SendToUIThread(buffer, 0, bytesRead);
                        else
                        {
                            connection.ConnectionLost();
                            break;
                        }
                    }

                    catch (Java.IO.IOException)
                    {
                        // A Java IOException also ends the loop and reports the connection lost.
                        // Other exception types are not caught here.
                        connection.ConnectionLost();
                        break;
                    }
                }

                return;
            }

            /// <summary>
            /// Writes the data to the output stream.
            /// </summary>
            public virtual void Write(byte[] buffer)
            {
                // Locks the connection's shared WriteLock so that concurrent Write calls send
                // whole buffers one after another.
                object locker = this.Connection.WriteLock;
                lock (locker)
                {
                    try
                    {
                        this.OutputStream.Write(buffer, 0, buffer.Length);
                    }

                    catch (Java.Lang.Exception ex)
                    {
                        // A failed write reports the connection lost, then rethrows to the caller.
                        this.Connection.ConnectionLost();
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// Base for per-transport data passed from the connect thread to the connected thread.
        /// </summary>
        public abstract class PeripheralConnectionData
        {
            protected PeripheralConnectionData()
            {
            }
        }

        /// <summary>
        /// Created without a Looper argument, so it binds to the Looper of the thread that
        /// constructs it.
        /// </summary>
        internal class ConnectionHandler : Handler
        {
            public ConnectionHandler(PeripheralConnection owner)
                : base()
            {
                this.ConnectionOwner = owner;
            }

            /// <summary>
            /// Gets or sets the owner connection.
            /// </summary>
            internal PeripheralConnection ConnectionOwner
            {
                get;
                set;
            }

            protected override void Dispose(bool disposing)
            {
                // Drops the owner reference, so a message handled afterward publishes nothing.
                this.ConnectionOwner = null;
                base.Dispose(disposing);
            }

            public override void HandleMessage(Message msg)
            {
                // construct a string from the buffer
                string writeMessage = Encoding.ASCII.GetString((byte[])msg.Obj, msg.Arg1, msg.Arg2);
                // Arg1 is the start index and Arg2 the byte count, as packed by SendToUIThread.
                // Bytes above 127 decode as '?'.
                PeripheralConnection connection = this.ConnectionOwner;
                if (connection != null)
                {
                    connection.OnMessageReceived(writeMessage);
                }
            }

            public void SendToUIThread(byte[] buffer, int index, int length)
            {
                // HandleMessage doesn't check msg.What, so every message from this handler is
                // treated as received data.
                base.ObtainMessage(0, index, length, buffer).SendToTarget();
            }
        }

        #endregion
    }
}
