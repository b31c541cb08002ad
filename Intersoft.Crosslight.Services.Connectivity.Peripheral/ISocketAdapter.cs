using Intersoft.Crosslight.Mobile;
using System;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Unlike ISocketService, the adapter sends text only, and the task may complete with null when
    /// no reply arrives.
    /// </summary>
    public interface ISocketAdapter : IPeripheralAdapter
    {
        /// <summary>
        /// Sends some text through a SocketDevice.
        /// </summary>
        /// <param name="device">The device used to send the text.</param>
        /// <param name="text">The text that will be sent.</param>
        /// <returns>Returns the reply of the extrernal device or null.</returns>
        Task<String> Send(PeripheralDevice device, String text);
    }
}
