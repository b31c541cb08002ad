namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
    public abstract partial class PeripheralConnection
    {
        /// <summary>
        /// The connection's lock, under the short name the connect and connected threads use: the
        /// connection object itself, which Write(byte[]) locks too.
        /// </summary>
        internal object m
        {
            get { return this; }
        }
    }
}
