/*
 * Declares asynchronous NFC reader operations on a device: getting a serial number, activating,
 * and reading or writing string data addressed by sector and optionally block.
 */
using Intersoft.Crosslight.Mobile;
using System;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    public interface INfcCardReaderService : IPeripheralService
    {
        Task<String> GetSerialNumber(PeripheralDevice device);
        
        Task<bool> Activate(PeripheralDevice device);

        /// <summary>
        /// numberOfBlock defaults to one block.
        /// </summary>
        Task<String> Read(PeripheralDevice device, Int32 sector, Int32 numberOfBlock = 1);
        
        Task<bool> Write(PeripheralDevice device, Int32 sector, String data);
        
        Task<bool> Write(PeripheralDevice device, Int32 sector, Int32 block, String data);
    }
}
