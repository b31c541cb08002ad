/*
 * Opens and closes a peripheral device's link through the connection stored on the device. It
 * builds one with the overridable CreateConnection only when the device has none, and saves it on
 * the device for reuse.
 */
using System;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Provides a base implementation for the adapter type of a peripheral device.
    /// </summary>
    public abstract class PeripheralAdapter : IPeripheralAdapter
    {
        /// <summary>
        /// The base returns null, so ConnectAsync fails unless a subclass overrides this or the
        /// device already has a connection.
        /// </summary>
        protected virtual IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            return null;
        }

        #region IPeripheralAdapter implementation

        public virtual async Task<bool> ConnectAsync(PeripheralDevice device)
        {
            if (device == null)
                return false;

            var conn = device.Connection;
            if (conn == null)
            {
                conn = CreateConnection(device);
                if (conn != null)
                    device.Connection = conn;
            }

            if (conn != null)
            {
                // Only a connection in state None is opened; one already Connected counts as
                // success, and any other state yields false.
                if (conn.State == ConnectionState.None)
                    return await conn.ConnectAsync();
                else if (conn.State == ConnectionState.Connected)
                    return true;
            }

            return false;
        }

        public virtual async Task<bool> DisconnectAsync(PeripheralDevice device)
        {
            if (device != null)
            {
                var conn = device.Connection;
                if (conn != null)
                    return await conn.DisconnectAsync();
            }

            return false;
        }

        #endregion
    }
}
