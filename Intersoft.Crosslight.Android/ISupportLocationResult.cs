using System;
using System.Collections.Generic;
using Android.Locations;
using Android.OS;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Subscribes to location updates, reporting each event kind to the callback.
    /// </summary>
    public interface ISupportLocationResult
    {
        void RequestLocationUpdates(string provider, long minTime, float minDistance, Action<LocationRequest, List<object>> locationCallback);

        /// <summary>
        /// The callback of the running request; implementers that keep none give null.
        /// </summary>
        Action<LocationRequest, List<object>> LocationCallback { get { return null; } set { } }
    }
}
