// Stand-in for a Bluetooth barcode scanner of the Socket CHS kind: each code read goes to the register as one
// packet, a 5-byte header (the packet's length, then its kind), the code, and a 2-byte checksum.
using System.Text;

namespace StandIn.Devices
{
    public class BarcodeScanner : StandInDevice
    {
        public BarcodeScanner(string name, string address) : base(name, address) { }

        public virtual void Scan(string code)
        {
            var data = Encoding.ASCII.GetBytes(code);
            var packet = new byte[data.Length + 7];
            packet[0] = (byte)packet.Length;
            packet[1] = 0x12;
            data.CopyTo(packet, 5);
            int sum = 0;
            for (int i = 0; i < packet.Length - 2; i++) sum += packet[i];
            packet[packet.Length - 2] = (byte)(sum >> 8);
            packet[packet.Length - 1] = (byte)sum;
            Send(packet);
        }

        // A scanner takes no commands.
        protected override void Receive(byte[] buffer, int offset, int count)
        {
        }
    }
}
