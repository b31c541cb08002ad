#region Using Directives

using System;
using Android.Content;
using Android.Net;
using Intersoft.Crosslight.Mobile;

#endregion

namespace Intersoft.Crosslight.Android.MobileServices
{
	/// <summary>
	/// Represents an implementation of the <see cref="IReachabilityService"/> interface for the
	/// Android platform: reachability follows the device's connected network.
	/// </summary>
    public class ConnectivityService : AndroidMobileComponentServiceBase, IReachabilityService
    {
        /// <summary>
        /// Wi-Fi first, then the carrier's data network; neither connected means not reachable.
        /// </summary>
        public NetworkConnectionStatus GetConnectionStatus()
        {
            var manager = global::Android.App.Application.Context.GetSystemService(Context.ConnectivityService) as ConnectivityManager;

            if (manager == null)
                return NetworkConnectionStatus.NotReachable;

            NetworkInfo wifi = manager.GetNetworkInfo(ConnectivityType.Wifi);

            if (wifi != null && wifi.IsConnected)
                return NetworkConnectionStatus.ReachableViaWiFi;

            NetworkInfo mobile = manager.GetNetworkInfo(ConnectivityType.Mobile);

            if (mobile != null && mobile.IsConnected)
                return NetworkConnectionStatus.ReachableViaCarrierDataNetwork;

            return NetworkConnectionStatus.NotReachable;
        }

        /// <summary>
        /// A host counts as reachable while a network is connected.
        /// </summary>
        public void GetHostReachability(string host, Action<ReachabilityResult> resultCallback)
        {
            if (resultCallback != null)
                resultCallback(new ReachabilityResult(host, this.GetConnectionStatus() != NetworkConnectionStatus.NotReachable));
        }

        /// <summary>
        /// Android shows no network activity indicator; nothing to do.
        /// </summary>
        public void ShowNetworkActivityIndicator()
        {
        }

        /// <summary>
        /// Android shows no network activity indicator; nothing to do.
        /// </summary>
        public void HideNetworkActivityIndicator()
        {
        }
    }
}
