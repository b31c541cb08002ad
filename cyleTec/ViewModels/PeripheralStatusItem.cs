using cyleTec.DomainModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// A peripheral of the register with whether it is connected.
    /// </summary>
    public class PeripheralStatusItem
    {
        public PeripheralStatusItem(HardwareDevice device, bool isConnected)
        {
            this.Device = device;
            this.IsConnected = isConnected;
        }

        public HardwareDevice Device { get; private set; }

        public string Name
        {
            get { return this.Device.Name; }
        }

        public bool IsConnected { get; private set; }

        public string Status
        {
            get { return this.IsConnected ? "Connected" : "Not connected"; }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
