namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// The short name under which subclasses set the message handler of the connection.
    /// </summary>
    public abstract partial class PeripheralConnection
    {
        internal ConnectionHandler b
        {
            get { return this.MessageHandler; }
            set { this.MessageHandler = value; }
        }
    }
}
