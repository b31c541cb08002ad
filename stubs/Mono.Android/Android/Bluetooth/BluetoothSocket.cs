// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// No remote device is reachable: Connect fails as it does when the device is out of range.
using System.IO;

namespace Android.Bluetooth
{
    public partial class BluetoothSocket : global::Java.Lang.Object
    {
        internal BluetoothSocket() { }
        public virtual bool IsConnected { get; private set; }
        public virtual void Connect() => throw new IOException("read failed, socket might closed or timeout");
        public virtual void Close() => IsConnected = false;
        public virtual Stream InputStream => throw new IOException("socket not connected");
        public virtual Stream OutputStream => throw new IOException("socket not connected");
    }
}
