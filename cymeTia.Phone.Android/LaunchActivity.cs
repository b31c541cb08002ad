/*
 * Launcher activity that opens in sensor portrait with a splash theme and a splash latency of 0,
 * and is kept out of the activity history.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;

using Intersoft.Crosslight.Android;

namespace cymeTia.Phone.Android
{
	[Activity(Label = "cyleTec POS Express", MainLauncher = true, NoHistory = true, Icon = "@mipmap/icon", Theme = "@style/Theme.Splash",
		ScreenOrientation = ScreenOrientation.SensorPortrait)]
	public class LaunchActivity : StartActivity
	{  
        protected override int SplashScreenLatency
        {
            get
            {
                return 0;
            }
        }
	}
}
