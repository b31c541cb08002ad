// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The device has no location fix: no provider is enabled and no location is known; updates never come.
using System.Collections.Generic;

namespace Android.Locations
{
    public partial class LocationManager : global::Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";

        readonly List<ILocationListener> listeners = new List<ILocationListener>();

        public virtual bool IsProviderEnabled(string provider) => false;
        public virtual string GetBestProvider(Criteria criteria, bool enabledOnly) => enabledOnly ? null : GpsProvider;
        public virtual Location GetLastKnownLocation(string provider) => null;
        public virtual void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener) { lock (listeners) listeners.Add(listener); }
        public virtual void RemoveUpdates(ILocationListener listener) { lock (listeners) listeners.Remove(listener); }
    }
}
