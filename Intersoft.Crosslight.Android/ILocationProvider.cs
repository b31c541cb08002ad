/*
 * Requests the current location and reports it through a LocationResult callback.
 */
using System;
using Android.Locations;
using Intersoft.Crosslight.Mobile;

namespace Intersoft.Crosslight.Android
{
    public interface ILocationProvider
    {
        void GetCurrentLocation(Action<LocationResult> resultCallback);
    }
}
