/*
 * Contract for an open link to a peripheral. It has async connect and disconnect, and writes raw
 * bytes, a string, or a char with a repeat count. State and LastConnectionError have public
 * setters, and PeripheralDevice.IsConnected reads State.
 */
using System.Threading.Tasks;
using System;

namespace Intersoft.Crosslight.Services.Connectivity
{
    public interface IPeripheralConnection
    {
        #region properties

        ConnectionState State { get; set; }
        Exception LastConnectionError { get; set; }

        #endregion

        #region methods

        Task<bool> ConnectAsync();
        Task<bool> DisconnectAsync();
        void Write(byte[] @out);
        void Write(string str);
        void Write(char chr, int repeatCount);
        #endregion
    }
}
