/*
 * Describes one peripheral reached over Ethernet, Bluetooth or USB, with the transport fixed by
 * whichever constructor ran. Its Key drives equality, hashing and connection lookup: the hardware
 * address for Bluetooth and USB, the IP address otherwise. The device holds no connection itself.
 * Connection reads and writes the shared dictionary of a ConnectivityService resolved on first
 * use, so every instance with the same Key sees the same connection. IsConnected is derived from
 * that entry's State.
 */
using System.Collections.Generic;

namespace Intersoft.Crosslight.Services.Connectivity
{
    public class PeripheralDevice
    {
        #region properties
        private PeripheralDeviceCredential _Credential;
        public PeripheralDeviceCredential Credential { get { return _Credential; } set { _Credential = value; } }
        private Queue<SendData> _QueueData;
        /// <summary>
        /// Every constructor creates the queue, but the setter can replace it with null. QueueData
        /// and IsSendingData are only stored here and are read by no member of this class.
        /// </summary>
        public Queue<SendData> QueueData { get { return _QueueData; } set { _QueueData = value; } }
        private bool _isSendingData;
        public bool IsSendingData { get { return _isSendingData; } set { _isSendingData = value; } }
        #endregion
        #region fields

        /// <summary>
        /// Cache for the lookup done in the ConnectivityService property. It stays null, and the
        /// lookup repeats on every access, while the resolved service is not a ConnectivityService.
        /// </summary>
        private ConnectivityService cService;

        #endregion

        #region properties

        /// <summary>
        /// Example: a Bluetooth device returns its hardware address. An Ethernet device returns its
        /// IP address, even though its constructor also stores a hardware address.
        /// </summary>
        public string Address { get { return (ConnectionType == ConnectionType.Bluetooth || ConnectionType == ConnectionType.USB) ? HardwareAddress : IpAddress; } }

        /// <summary>
        /// Getting returns null, and setting is silently dropped, when no ConnectivityService is
        /// resolved. Assigning null removes the entry registered for this Key.
        /// </summary>
        public IPeripheralConnection Connection
        {
            get { return ConnectivityService != null ? ConnectivityService.ResolveConnection(Key) : null; }
            set { if (ConnectivityService != null) ConnectivityService.RegisterConnection(Key, value); }
        }

        private ConnectionType _ConnectionType;
        public ConnectionType ConnectionType { get { return _ConnectionType; } private set { _ConnectionType = value; } }

        /// <summary>
        /// Bluetooth devices use the IBluetoothService registration, while Ethernet and USB devices
        /// both use IEthernetService. The result is cast with as, so an implementation not derived
        /// from ConnectivityService yields null.
        /// </summary>
        private ConnectivityService ConnectivityService
        {
            get
            {
                if (cService == null)
                {
                    if (ConnectionType == ConnectionType.Bluetooth)
                        cService = ServiceProvider.GetService<IBluetoothService>() as ConnectivityService;
                    else
                        cService = ServiceProvider.GetService<IEthernetService>() as ConnectivityService;
                }
                return cService;
            }
        }

        private string _HardwareAddress;
        public string HardwareAddress { get { return _HardwareAddress; } set { _HardwareAddress = value; } }

        private string _IpAddress;
        public string IpAddress { get { return _IpAddress; } private set { _IpAddress = value; } }

        /// <summary>
        /// A device with no registered connection, or with no resolved service, reads as not
        /// connected.
        /// </summary>
        public bool IsConnected { get { return (Connection != null) && (Connection.State == ConnectionState.Connected); } }

        private bool _IsPaired;
        public bool IsPaired { get { return _IsPaired; } set { _IsPaired = value; } }

        /// <summary>
        /// Being virtual, a subclass can redefine Key, which changes equality, hashing and which
        /// connection entry the device shares.
        /// </summary>
        public virtual string Key { get { return Address; } }

        private string _Name;
        public string Name { get { return _Name; } private set { _Name = value; } }

        private object _NativeObject;
        public object NativeObject { get { return _NativeObject; } set { _NativeObject = value; } }

        private PaperSize _PaperSize;
        public PaperSize PaperSize { get { return _PaperSize; } set { _PaperSize = value; } }

        private int _Port;
        public int Port { get { return _Port; } private set { _Port = value; } }

        private BluetoothProfile _Profile;
        public BluetoothProfile Profile { get { return _Profile; } private set { _Profile = value; } }

        private string _Uuid;
        public string Uuid { get { return _Uuid; } private set { _Uuid = value; } }

        private object _Tag;
        public object Tag { get { return _Tag; } set { _Tag = value; } }

        private bool _CanConnect;
        public bool CanConnect { get { return _CanConnect; } set { _CanConnect = value; } }

        #endregion

        #region constructors

        /// <summary>
        /// Ethernet form. Port is set only here, so Bluetooth and USB devices keep Port 0.
        /// </summary>
        public PeripheralDevice(string name, string ipAddress, string hardwareAddress, int port)
        {
            QueueData = new Queue<SendData>();
            Name = name;
            HardwareAddress = hardwareAddress;
            IpAddress = ipAddress;
            Port = port;
            ConnectionType = ConnectionType.Ethernet;
        }

        public PeripheralDevice(string name, string hardwareAddress, string uuid)
        {
            QueueData = new Queue<SendData>();
            HardwareAddress = hardwareAddress;
            Name = name;
            ConnectionType = ConnectionType.Bluetooth;
            Uuid = uuid;

            // The string comparison is ordinal and case-sensitive, so the same UUID written in
            // upper case leaves Profile at its default, HID.
            if (uuid == BluetoothServiceUuid.SPP)
                Profile = BluetoothProfile.SPP;
        }

        /// <summary>
        /// USB form. IpAddress, Uuid and Port stay unset, and Address uses the hardware address.
        /// </summary>
        public PeripheralDevice(string name, string hardwareAddress)
        {
            QueueData = new Queue<SendData>();
            HardwareAddress = hardwareAddress;
            Name = name;
            ConnectionType = ConnectionType.USB;
        }

        #endregion

        #region methods

        /// <summary>
        /// Only Key is compared. Two Ethernet devices at the same IP address with ports 9100 and
        /// 9101 are equal, and they also share one registered connection.
        /// </summary>
        public override bool Equals(object obj)
        {
            PeripheralDevice device = obj as PeripheralDevice;
            return device != null && Key == device.Key;
        }

        /// <summary>
        /// Key must be non-null before the device is hashed, for example as a dictionary key,
        /// because GetHashCode is called on it directly.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Key.GetHashCode();
        }

        /// <summary>
        /// object.Equals handles null on either side before calling the Equals override, so a ==
        /// null is true only for a null reference. The operator does not recurse into itself.
        /// </summary>
        public static bool operator ==(PeripheralDevice a, PeripheralDevice b)
        {
            return object.Equals(a, b);
        }

        public static bool operator !=(PeripheralDevice a, PeripheralDevice b)
        {
            return !object.Equals(a, b);
        }
        #endregion
    }
}
