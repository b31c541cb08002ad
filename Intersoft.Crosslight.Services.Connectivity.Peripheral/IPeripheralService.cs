using Intersoft.Crosslight.Mobile;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Defines an object capable to provide peripheral communication.
    /// </summary>
    public interface IPeripheralService : IMobileComponentService
    {
        /// <summary>
        /// Available listeners of this peripheral service.
        /// </summary>
        List<IPeripheralListener> Listeners { get; }

        /// <summary>
        /// Adds listener for this service object.
        /// </summary>
        /// <param name="listener">The object to be added.</param>
        /// <returns>True if the listener is successfully added, false otherwise.</returns>
        Boolean AddListener(IPeripheralListener listener);

        /// <summary>
        /// Base routine to connect to peripheral. Connect without auto retry attempt.
        /// </summary>
        /// <param name="device">Device to be connected.</param>
        /// <returns>True if connected successfully, false otherwise.</returns>
        Task<Boolean> ConnectAsync(PeripheralDevice device);

        /// <summary>
        /// Connect to peripheral. Provides optional auto connect with limited retry attempt.
        /// This method will check whether to establish connection or whether it currently has
        /// an active connection context. If connection context is lost it will automatically
        /// try to reconnect.
        /// </summary>
        /// <param name="device">Device to be connected.</param>
        /// <param name="autoRetry">In case the first connect attempt is failed, it will retry up to max_retry.</param>
        /// <param name="maxRetry">The maximum retry attempt to be made, if 'autoRetry' is true.</param>
        /// <returns>True if connected successfully, false otherwise.</returns>
        Task<Boolean> ConnectAsync(PeripheralDevice device, Boolean autoRetry, Int32 maxRetry = 0);

        /// <summary>
        /// Disconnect the peripheral device.
        /// </summary>
        /// <param name="device">Device to be disconnected.</param>
        /// <returns>True if disconnected successfully, false otherwise.</returns>
        Task<Boolean> DisconnectAsync(PeripheralDevice device);

        /// <summary>
        /// Removes a specific listener from this service object.
        /// </summary>
        /// <param name="listener">The object to be removed.</param>
        /// <returns>True if the listener is successfully removed, false otherwise.</returns>
        Boolean RemoveListener(IPeripheralListener listener);
    }
}
