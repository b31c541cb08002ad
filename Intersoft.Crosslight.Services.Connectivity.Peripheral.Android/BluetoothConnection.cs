/*
 * Connects to a Bluetooth peripheral over an RFCOMM socket and hands the open socket's streams to
 * the shared read and write loop in PeripheralConnection. The connect thread resolves the remote
 * device and creates the socket while it is being constructed, on the caller's thread. Its Run
 * then blocks on Connect on the new Java thread. On success it clears the owner's ConnectThread
 * and lets the base Run call Connected, which builds the connected thread from the same
 * BluetoothConnectionData. The socket travels inside that data object, so the Cancel of either
 * thread closes the same socket.
 */
using System;

using Android.Bluetooth;

using System.IO;
using Java.Util;
using Java.IO;
using Java.Lang;

using Intersoft.Crosslight.Services.Connectivity;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
    public class BluetoothConnection : PeripheralConnection
    {
        #region Constructors and Destructor

        /// <summary>
        /// The base constructor calls the overridden Initialize before this body runs, so Uuid is
        /// already set here, while BluetoothAdapter is only assigned afterwards.
        /// </summary>
        public BluetoothConnection(Intersoft.Crosslight.Services.Connectivity.PeripheralDevice device)
            : base(device)
        {
            this.BluetoothAdapter = BluetoothAdapter.DefaultAdapter;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Used by the connect thread to stop device discovery just before it connects.
        /// </summary>
        private BluetoothAdapter BluetoothAdapter
        {
            get;
            set;
        }

        /// <summary>
        /// Chooses between CreateRfcommSocketToServiceRecord and its insecure variant when the
        /// connect thread builds the socket. It is false unless set.
        /// </summary>
        public bool UseSecureConnection
        {
            get;
            set;
        }

        /// <summary>
        /// Service record UUID that the socket is created for. Initialize sets it to the SPP value,
        /// and it may be replaced before connecting. A null Uuid leaves the socket null, so the
        /// connect attempt reports failure.
        /// </summary>
        public UUID Uuid
        {
            get;
            set;
        }

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            // Runs from the base constructor, after base.Initialize has set BufferLength and
            // MessageHandler.
            this.Uuid = UUID.FromString(BluetoothServiceUuid.SPP);
        }

        #endregion

        #region Implementation

        protected override PeripheralConnectThread ResolveConnectThread(Intersoft.Crosslight.Services.Connectivity.PeripheralDevice device)
        {
            return new BluetoothConnectThread(this, device);
        }

        protected override PeripheralConnectedThread ResolveConnectedThread(PeripheralConnectionData data)
        {
            // The data comes from the connect thread, so the cast yields the
            // BluetoothConnectionData that thread created. Any other type becomes null, and the
            // connected thread then finds no socket.
            return new BluetoothConnectedThread(this, data as BluetoothConnectionData);
        }

        #endregion

        #region Subclasses

        /// <summary>
        /// Resolves the device and socket on the calling thread, then performs the blocking connect
        /// on its own thread.
        /// </summary>
        public class BluetoothConnectThread : PeripheralConnectThread
        {
            /// <summary>
            /// Exception caught while resolving the device or socket, kept so that Run can report
            /// it as LastConnectionError.
            /// </summary>
            private System.Exception _lookupError;

            public BluetoothConnectThread(BluetoothConnection connection, Intersoft.Crosslight.Services.Connectivity.PeripheralDevice device)
                : base(connection, device)
            {
            }

            protected BluetoothConnection BluetoothConnection
            {
                get
                {
                    return this.Connection as BluetoothConnection;
                }
            }

            protected BluetoothConnectionData BluetoothData
            {
                get
                {
                    return this.Data as BluetoothConnectionData;
                }
            }

            /// <summary>
            /// Closes the socket held in Data. Errors from Close are swallowed, so cancelling never
            /// throws.
            /// </summary>
            public override void Cancel()
            {
                try
                {
                    BluetoothSocket socket = (this.BluetoothData != null) ? this.BluetoothData.BluetoothSocket : null;

                    if (socket != null)
                    { 
                        socket.Close();
                    }
                }

                catch
                { 
                }
            }

            /// <summary>
            /// Runs during construction, on the caller's thread. Lookup errors are kept,
            /// leaving the device or socket null, and Run then reports the connection as failed.
            /// </summary>
            protected override void Initialize()
            {
                base.Initialize();

                BluetoothDevice device = null;
                BluetoothSocket socket = null;

                try
                {
                    // Get a BluetoothDevice for the given MAC address.
                    device = BluetoothAdapter.DefaultAdapter.GetRemoteDevice(this.Device.HardwareAddress);                      
                    // GetRemoteDevice throws for a malformed address, and the catch below keeps
                    // that exception.
                    if (device != null)
                    {
                        // Get a BluetoothSocket for a connection with the given BluetoothDevice.
                        BluetoothConnection connection = this.BluetoothConnection;
                        // A null Uuid skips socket creation, so Run later reports failure with no
                        // stored exception.
                        if (connection.Uuid != null)
                        {
                            if (connection.UseSecureConnection)
                                socket = device.CreateRfcommSocketToServiceRecord(connection.Uuid);
                            else
                                socket = device.CreateInsecureRfcommSocketToServiceRecord(connection.Uuid);
                        }
                    }
                }

                catch (System.Exception ex)
                {
                    // Data is still created after this, holding whatever device or socket was
                    // obtained, so Run sees the null socket and reports failure.
                    _lookupError = ex;
                }

                // Create the data used to connect.
                this.Data = new BluetoothConnectionData() { BluetoothDevice = device, BluetoothSocket = socket };
            }

            /// <summary>
            /// A null socket skips the connect attempt and reports the connection as failed.
            /// </summary>
            public override void Run()
            {
                // Cancel discovery because it will slow down the connection.
                BluetoothConnection connection = this.BluetoothConnection;
                BluetoothSocket socket = (this.BluetoothData != null) ? this.BluetoothData.BluetoothSocket : null;
                if (connection != null && socket != null)
                {
                    // Discovery is cancelled before every connect attempt, whether or not it was
                    // running.
                    connection.BluetoothAdapter.CancelDiscovery();

                    try
                    {
                        // Connect to the device through the socket. This is a blocking call and will only return
                        // on a successful connection or an exception.
                        socket.Connect();         
                    }

                    catch (System.Exception ex)
                    {
                        // Stored before ConnectionFailed. It is therefore already set when the
                        // state moves to None and any pending ConnectAsync task completes with
                        // false.
                        connection.LastConnectionError = ex;

                        // connecting failed.
                        connection.ConnectionFailed();

                        // Close the socket - connecting failed.
                        try
                        {
                            // The failed socket is closed here, and errors from closing are
                            // ignored.
                            socket.Close();
                        }

                        catch (System.Exception)
                        {      
                        }

                        // Connecting failed so just return.
                        return;
                    }

                    // Reset the connect thread.
                    BluetoothConnectThread thisThread = this;
                    // ConnectThread is cleared before base.Run calls Connected. Otherwise
                    // Connected would call Cancel on this thread and close the socket that just
                    // connected.
                    lock (thisThread)
                    {
                        connection.ConnectThread = null;
                    }

                    // Start the connected thread.
                    base.Run();
                }
                else if (connection != null)
                {
                    // When lookup failed without an exception (no device or no Uuid),
                    // LastConnectionError keeps whatever value it already had.
                    if (_lookupError != null)
                        connection.LastConnectionError = _lookupError;

                    connection.ConnectionFailed();
                }
            }
        }

        /// <summary>
        /// Reads and writes through the connected socket's streams, using the read loop and Write
        /// from the base class.
        /// </summary>
        public class BluetoothConnectedThread : PeripheralConnectedThread
        {
            public BluetoothConnectedThread(BluetoothConnection connection, BluetoothConnectionData data)
                : base(connection, data)
            {
            }

            protected BluetoothConnection BluetoothConnection
            {
                get
                {
                    return this.Connection as BluetoothConnection;
                }
            }

            protected BluetoothConnectionData BluetoothData
            {
                get
                {
                    return this.Data as BluetoothConnectionData;
                }
            }

            /// <summary>
            /// Closes the shared socket. Disconnect, a new Connect and Connected call this to end
            /// the current session.
            /// </summary>
            public override void Cancel()
            {
                try
                {
                    BluetoothSocket socket = (this.BluetoothData != null) ? this.BluetoothData.BluetoothSocket : null;

                    if (socket != null)
                    { 
                        socket.Close();
                    }
                }

                catch
                { 
                }
            }

            protected override void Initialize()
            {
                base.Initialize();

                BluetoothSocket socket = (this.BluetoothData != null) ? this.BluetoothData.BluetoothSocket : null;

                if (socket != null)
                {
                    Stream localInputStream = null;
                    Stream localOutputStream = null;

                    // If a stream getter throws, the stream not yet obtained stays null. With no
                    // input stream, the base Run returns at once without reading.
                    try
                    {
                        // Get the input and output streams.
                        localInputStream = socket.InputStream;
                        localOutputStream = socket.OutputStream;
                    }
                    catch
                    {                          
                    }

                    InputStream = localInputStream;
                    OutputStream = localOutputStream;
                }
            }
        }

        /// <summary>
        /// Carries the resolved device and socket from the connect thread to the connected thread.
        /// Either may be null when lookup failed.
        /// </summary>
        public class BluetoothConnectionData : PeripheralConnectionData
        {
            public BluetoothDevice BluetoothDevice
            {
                get;
                set;
            }

            public BluetoothSocket BluetoothSocket
            {
                get;
                set;
            }
        }

        #endregion
    }
}
