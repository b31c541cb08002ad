/*
 * Turns Android connectivity broadcasts into reachability events. On each receive it looks up wifi
 * and mobile network info through the ConnectivityManager and raises Received with three flags, in
 * order: any connection, wifi connected and mobile connected. If the context or the service is
 * missing, or no handler is attached, nothing is raised.
 */
using Android.Content;
using Android.Net;
using Intersoft.Crosslight.Mobile;

namespace Intersoft.Crosslight.Android
{
	[BroadcastReceiver]
	public class ConnectivityBroadcastReceiver : BroadcastReceiver
	{
		public event ReachabilityChangesDelegate Received;

		public override void OnReceive(Context context, Intent intent)
		{
			ConnectivityManager connManager =  context?.GetSystemService(Context.ConnectivityService) as ConnectivityManager;
			if (connManager != null)
			{
				NetworkInfo wifiInfo = connManager.GetNetworkInfo(ConnectivityType.Wifi);
				NetworkInfo mobileInfo = connManager.GetNetworkInfo(ConnectivityType.Mobile);

				bool wifiConnected = wifiInfo != null && wifiInfo.IsConnected;
				bool mobileConnected = mobileInfo != null && mobileInfo.IsConnected;

				if (Received != null)
				{
					if (wifiConnected && mobileConnected)
						Received(this, new ReachabilityEventArgs(true, true, true));
					else if (wifiConnected) 
						Received(this, new ReachabilityEventArgs(true, true, false));
					else if (mobileConnected) 
						Received(this, new ReachabilityEventArgs(true, false, true));
					else
						Received(this, new ReachabilityEventArgs(false, false, false));
				}
			}
		}
	}
}
