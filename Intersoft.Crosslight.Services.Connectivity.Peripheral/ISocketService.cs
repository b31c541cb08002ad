using Intersoft.Crosslight.Mobile;
using System;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Outgoing sends go through a device, while the server side is keyed by port alone.
    /// </summary>
    public interface ISocketService : IPeripheralService
    {
        /// <summary>
        /// Sends data to a SocketDevice. The content of this data is freely defined and the response
        /// will also contain any data the peripheral returns.
        /// The type of the reply can be checked on the 'IsText'-attribute of the SocketResponse.
        /// </summary>
        /// <param name="device">SocketDevice as a facade for a client socket to send the data.</param>
        /// <param name="data">Object which contains the data to send</param>
        /// <param name="tag">(Optional) Any object which can be used to identify different requests</param>
        /// <returns>SocketResponse containing the peripheral's reply, the status and 
        /// any given tag as well as the original request. If no response is given,
        /// the SocketResponse will contain null as the response's value.</returns>
        Task<Object> SendAsync(PeripheralDevice device, Object data, Object tag = null);

        /// <summary>
        /// Starts a server on the port defined when adding this service as a ConnectivityService.
        /// Any requests will then be handled by the provided handler function.
        /// </summary>
        /// <param name="port">The server's port</param>
        /// <param name="handler">The function used to handle incoming requests</param>
        /// <returns>SocketServerResponse containing status and reason</returns>
        Task<SocketServerResponse> StartAsync(Int32 port, Func<SocketRequest, Object> handler);
        
        /// <summary>
        /// Stops the server for a given port and releases the port.
        /// Caution: Any service will not handle the given port anymore.
        /// </summary>
        /// <param name="port">The port which shall be freed</param>
        /// <returns>SocketServerResponse containing status and reason</returns>
        Task<SocketServerResponse> StopAsync(Int32 port);

        /// <summary>
        /// Closes all sockets managed by this service.
        /// </summary>
        void CloseSocket();
    }
}
