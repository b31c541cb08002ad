// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// An RFCOMM socket to a paired stand-in device (stubs/Devices); to any other address Connect fails as it does
// when the device is out of range. Its streams throw Java.IO.IOException, as Android's do.
using System.IO;

namespace Android.Bluetooth
{
    public partial class BluetoothSocket : global::Java.Lang.Object
    {
        readonly global::StandIn.Devices.StandInDevice device;
        Stream link;

        internal BluetoothSocket(global::StandIn.Devices.StandInDevice device) { this.device = device; }

        public virtual bool IsConnected { get; private set; }

        public virtual void Connect()
        {
            if (device == null) throw new global::Java.IO.IOException("read failed, socket might closed or timeout");
            link = new global::Android.Runtime.StreamInvoker(device.Open());
            IsConnected = true;
        }

        public virtual void Close()
        {
            IsConnected = false;
            link?.Dispose();
        }

        public virtual Stream InputStream => IsConnected ? link : throw new global::Java.IO.IOException("socket not connected");
        public virtual Stream OutputStream => IsConnected ? link : throw new global::Java.IO.IOException("socket not connected");
    }
}
