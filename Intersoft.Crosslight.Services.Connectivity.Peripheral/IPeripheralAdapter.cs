using Intersoft.Crosslight.Mobile;
using System;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Defines abstraction to provides specific peripheral device interaction.
    /// </summary>
    public interface IPeripheralAdapter
    {
        /// <summary>
        /// Asynchronously connect to the peripheral device.
        /// It specially implemented depend on peripheral itself.
        /// </summary>
        /// <param name="device">Device to be connected.</param>
        /// <returns>True if connected successfully, false otherwise.</returns>
        Task<Boolean> ConnectAsync(PeripheralDevice device);

        /// <summary>
        /// Disconnect the peripheral device.
        /// </summary>
        /// <param name="device">Device to be disconnected.</param>
        /// <returns>True if disconnected successfully, false otherwise.</returns>
        Task<Boolean> DisconnectAsync(PeripheralDevice device);
    }
}
