/*
 * Hosts the PIN entry screen for UserPinInputViewModel in portrait with the display kept awake,
 * and lets the view model block the back button.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Intersoft.Crosslight.Android.v7;
using cyleTec;
using cyleTec.ViewModels;

namespace cymeTia.Phone.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorPortrait)]
    public class UserPinInputActivity : AppCompatActivity<UserPinInputViewModel>
    {
        public UserPinInputActivity()
        {
        }


        /// <summary>
        /// The runtime calls this when it wraps an existing Java instance from its JNI handle.
        /// </summary>
        public UserPinInputActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            :base(javaReference, transfer)
        {

        }

        public override void OnBackPressed()
        {
            // Back navigation runs only while BackButtonDisabled is false; otherwise the press is
            // dropped and the screen stays open.
            if (!this.ViewModel.BackButtonDisabled)
            {
                base.OnBackPressed();
            }
        }

        protected override void OnCreate(global::Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            this.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }
    }
}
