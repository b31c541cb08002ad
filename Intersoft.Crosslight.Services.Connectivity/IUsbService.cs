/*
 * USB contract. It lists devices synchronously and asks for access to one asynchronously.
 * Connections for USB devices are stored through IEthernetService, not this service.
 */
using Intersoft.Crosslight;
using Intersoft.Crosslight.Mobile;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Connectivity
{
    public interface IUsbService : IMobileComponentService
    {
        #region methods

        IEnumerable<PeripheralDevice> GetAvailableDevices();
        Task<bool> RequestPermission(PeripheralDevice device);

        #endregion
    }
}
