/*
 * Shows the about form and, just before its view is built, reads the device's current Wi-Fi IPv4
 * address and stores it as dotted text on the shared AppViewModel. Because the address is set
 * before the base view is created, whatever the form binds during creation already sees it.
 */
using Android.Net.Wifi;
using Android.OS;
using Android.Transitions;
using Android.Views;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using System;

using Android.App;

namespace cymeTia.Phone.Android.Fragments
{
    public class AboutFragment : Intersoft.Crosslight.Android.v7.FormFragment<AboutViewModel>
    {
        #region Construction

        public AboutFragment() { }

        public AboutFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        #region Properties

        #region Event

        /// <summary>
        /// A new Fade is built on each read, so every entering animation gets its own instance.
        /// </summary>
        public override Java.Lang.Object EnterTransition => new Fade();

        /// <summary>
        /// Resolved from the application container on each access, so the fragment holds no
        /// reference of its own.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        #endregion

        #endregion

        #region Methods

        #region Event

        public override View OnCreateView(global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
        {
            var wifiManager = Application.Context.GetSystemService("wifi") as WifiManager;
            // If the Wi-Fi service is not available, the address is left as it was.
            if (wifiManager != null)
            {
                var ip = wifiManager.ConnectionInfo.IpAddress;
                // The int holds the first octet in its lowest byte, so each shift and mask takes
                // out one octet; 0x0101A8C0 gives 192.168.1.1. The mask also drops the sign bits
                // that >> copies in for negative values, so 0xC800000A still ends in 200.
                string ipAddress = (ip & 0xFF) + "." + ((ip >> 8) & 0xFF) + "." + ((ip >> 16) & 0xFF) + "." + ((ip >> 24) & 0xFF);
                AppViewModel.IpAddress = ipAddress;
            }

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        protected override void Initialize()
        {
            base.Initialize();
            
            ShowSeparator = true;
        }

        #endregion

        #endregion
    }
}
