namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Represents an event delegate that will be raised when peripheral device receives a message sent by the controlling computer.
    /// </summary>
    public class PeripheralMessageReceivedEvent : DelegateEvent<PeripheralMessageReceivedEventArgs>
    {
    }

    /// <summary>
    /// Defines the arguments used by event peripheral device that received a message.
    /// </summary>
    public class PeripheralMessageReceivedEventArgs
    {
        #region CTor

        /// <summary>
        /// Neither argument is checked, so Device and Message can be null.
        /// </summary>
        public PeripheralMessageReceivedEventArgs(PeripheralDevice device, string message)
        {
            // Both values are fixed at construction; the private setters keep handlers from
            // changing what other handlers see.
            Device = device;
            Message = message;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the device component that received the message.
        /// </summary>
        public PeripheralDevice Device { get; private set; }

        /// <summary>
        /// Gets the message that was sent by peripheral device.
        /// </summary>
        public string Message { get; private set; }

        #endregion
    }
}
