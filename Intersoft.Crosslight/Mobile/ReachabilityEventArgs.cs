using System;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// The state of the network when it changed.
    /// </summary>
    public class ReachabilityEventArgs : EventArgs
    {
        public ReachabilityEventArgs(bool isReachable, bool isReachableViaWifi, bool isReachableViaMobile)
        {
            this.IsReachable = isReachable;
            this.IsReachableViaWifi = isReachableViaWifi;
            this.IsReachableViaMobile = isReachableViaMobile;
        }

        public bool IsReachable { get; private set; }

        public bool IsReachableViaWifi { get; private set; }

        public bool IsReachableViaMobile { get; private set; }
    }
}
