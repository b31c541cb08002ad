/*
 * Hosts the ConnectionDiagnosticViewModel screen in portrait, registered with Crosslight
 * navigation as a root view, and keeps the display awake while it is open.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using cyleTec;
using cyleTec.ViewModels;
using Android.Views;

namespace cymeTia.Phone.Android.Activities {
    [Activity(ScreenOrientation = ScreenOrientation.SensorPortrait)]
    [RegisterNavigation(IsRootView = true)]
    public class ConnectionDiagnosticActivity : AppCompatActivity<ConnectionDiagnosticViewModel> {
        public ConnectionDiagnosticActivity() {
        }

        /// <summary>
        /// The Xamarin runtime calls this when it wraps an existing Java instance, passing the JNI
        /// handle through to the base.
        /// </summary>
        public ConnectionDiagnosticActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer) {
        }

        protected override void OnCreate(global::Android.OS.Bundle bundle) {
            base.OnCreate(bundle);
            // Stops the display from dimming or locking while this activity's window is shown.
            this.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }
    }
}
