/*
 * Holds a data object, an exception and a status string together as one response value.
 */
using System;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    public class SocketResponse
    {
        public object Data { get; set; }

        public Exception Exception { get; set; }

        public string Status { get; set; }
    }
}
