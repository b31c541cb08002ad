using System;
using System.Collections.Generic;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;

namespace cyleTec.Barcode.Scanning.Service
{
    /// <summary>
    /// Follows the peripheral connection events and keeps the resulting connection status: any
    /// connected device makes it Connected, else any device still connecting makes it Connecting,
    /// else None.
    /// </summary>
    public class ScannerConnectionService
    {
        private readonly object _sync = new object();
        private readonly HashSet<string> _connected = new HashSet<string>();
        private readonly HashSet<string> _connecting = new HashSet<string>();
        private bool _started;

        /// <summary>
        /// Raised after the status has changed, on the thread that published the peripheral event.
        /// </summary>
        public event EventHandler StatusChanged;

        public ScannerConnectionStatus Status
        {
            get
            {
                lock (_sync)
                {
                    if (_connected.Count > 0)
                        return ScannerConnectionStatus.Connected;

                    if (_connecting.Count > 0)
                        return ScannerConnectionStatus.Connecting;

                    return ScannerConnectionStatus.None;
                }
            }
        }

        /// <summary>
        /// Subscribes to the peripheral events; a second call does nothing.
        /// </summary>
        public void Start()
        {
            if (_started)
                return;

            _started = true;

            EventAggregator.Default.Subscribe<PeripheralConnectingEvent, PeripheralConnectingEventArgs>(OnConnecting);
            EventAggregator.Default.Subscribe<PeripheralConnectedEvent, PeripheralConnectedEventArgs>(OnConnected);
            EventAggregator.Default.Subscribe<PeripheralDisconnectedEvent, PeripheralDisconnectedEventArgs>(OnDisconnected);
        }

        public void Stop()
        {
            if (!_started)
                return;

            _started = false;

            EventAggregator.Default.Unsubscribe<PeripheralConnectingEvent, PeripheralConnectingEventArgs>(OnConnecting);
            EventAggregator.Default.Unsubscribe<PeripheralConnectedEvent, PeripheralConnectedEventArgs>(OnConnected);
            EventAggregator.Default.Unsubscribe<PeripheralDisconnectedEvent, PeripheralDisconnectedEventArgs>(OnDisconnected);
        }

        private void OnConnecting(PeripheralConnectingEventArgs e)
        {
            Update(e.Device, false, true);
        }

        private void OnConnected(PeripheralConnectedEventArgs e)
        {
            Update(e.Device, true, false);
        }

        private void OnDisconnected(PeripheralDisconnectedEventArgs e)
        {
            Update(e.Device, false, false);
        }

        private void Update(PeripheralDevice device, bool connected, bool connecting)
        {
            if (device == null)
                return;

            string key = device.Key ?? string.Empty;

            lock (_sync)
            {
                _connected.Remove(key);
                _connecting.Remove(key);

                if (connected)
                    _connected.Add(key);
                else if (connecting)
                    _connecting.Add(key);
            }

            var handler = StatusChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
