using System.Linq;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Defines information about a request from CrossLight's socket server.
    /// </summary>
    public class SocketRequest
    {
        /// <summary>
        /// Gets or sets the data object of the request.
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// Gets or sets the name of the sender by whom the request is being sent.
        /// </summary>
        public string Sender { get; set; }

        /// <summary>
        /// Gets or sets the tag object of the request.
        /// </summary>
        public object Tag { get; set; }
    }
}
