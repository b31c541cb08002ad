// Stand-in: the devices paired with the register's Bluetooth, one a line (name as the device gives it, address).
// Their names start with the keys the peripheral services register adapters under (013 ServiceInitializer).
using System.Collections.Generic;
using System.Linq;

namespace StandIn.Devices
{
    public static class Paired
    {
        public static readonly List<StandInDevice> Devices = new List<StandInDevice>
        {
            new ReceiptPrinter("Star Micronics", "00:11:62:21:00:01"),
            new BarcodeScanner("Socket CHS [21A002]", "00:06:66:21:00:02"),
            new StarMPop("STAR mPOP-21003", "00:11:62:21:00:03"),
        };

        public static StandInDevice Find(string address) => Devices.FirstOrDefault(o => o.Address == address);
    }
}
