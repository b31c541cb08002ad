/*
 * Defines a delegate event whose arguments carry the connecting peripheral device, which is set in
 * the constructor and has only a private setter.
 */
namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    public class PeripheralConnectingEvent : DelegateEvent<PeripheralConnectingEventArgs>
    {
        public PeripheralConnectingEvent() { }
    }

    public class PeripheralConnectingEventArgs
    {
        public PeripheralConnectingEventArgs(PeripheralDevice device) {
            this.Device = device;
        }

        public PeripheralDevice Device { get; private set; }
    }
}
