using System.Linq;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Represent an event delegate that will be raised when a peripheral device has disconnected from the controlling computer.
    /// </summary>
    public class PeripheralDisconnectedEvent : DelegateEvent<PeripheralDisconnectedEventArgs>
    {
    }

    /// <summary>
    /// Defines the arguments that are used by peripheral device disconnection events.
    /// </summary>
    public class PeripheralDisconnectedEventArgs
    {
        #region CTor

        /// <summary>
        /// The device is stored as given with no null check; it stays fixed because the setter is
        /// private.
        /// </summary>
        public PeripheralDisconnectedEventArgs(PeripheralDevice device)
        {
            Device = device;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the disconnected device component.
        /// </summary>
        public PeripheralDevice Device { get; private set; }

        #endregion
    }
}
