/*
 * Pairs a success flag with any exception as one response value.
 */
using System;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    public class SocketServerResponse
    {
        public Exception Exception { get; set; }

        public bool Success { get; set; }
    }
}
