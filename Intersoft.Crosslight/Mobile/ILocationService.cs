using System;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Finds the device's location and geocodes addresses.
    /// </summary>
    public interface ILocationService : IMobileComponentService
    {
        void GetCurrentLocation(double desiredAccuracy, Action<LocationResult> resultCallback);

        void GetPlacemark(PlacemarkAddress address, Action<PlacemarkResult> resultCallback);
    }
}
