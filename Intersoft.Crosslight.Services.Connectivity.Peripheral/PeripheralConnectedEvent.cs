namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Represents an event delegate that will be raised upon a successful connection between peripheral device and the controlling computer.
    /// </summary>
    public class PeripheralConnectedEvent : DelegateEvent<PeripheralConnectedEventArgs>
    {
    }

    /// <summary>
    /// Defines the arguments that are used by the peripheral device connection event.
    /// </summary>
    public class PeripheralConnectedEventArgs
    {
        #region CTor

        /// <summary>
        /// The device is stored as given with no null check; the private setter keeps it fixed for
        /// every handler.
        /// </summary>
        public PeripheralConnectedEventArgs(PeripheralDevice device)
        {
            Device = device;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the peripheral device that has successfully connected to the controlling computer.
        /// </summary>
        public PeripheralDevice Device { get; private set; }

        #endregion
    }
}
