/*
 * Dialog-themed activity bound to the hardware-choosing view model. It closes when the user taps
 * outside the dialog and keeps the screen on while open.
 */
using Android.App;
using Android.OS;
using Android.Views;

using Intersoft.Crosslight.Android.v7;

using cyleTec.Core.ViewModels;

using cymeTia.Phone.Android.Fragments;

namespace cymeTia.Phone.Android.Activities
{
    [Activity(Theme = "@style/Theme.Crosslight.Material.Dialog")]
    public class AddHardwareActivity : AppCompatActivity<ChooseHardwareViewModel>
    {
        public AddHardwareActivity()
        {
        }

        /// <summary>
        /// Constructor the Android runtime uses to wrap an existing Java instance from its JNI
        /// handle.
        /// </summary>
        public AddHardwareActivity(System.IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        {
        }

        protected override void InitializeView()
        {
            base.InitializeView();

            // Lets a tap outside the dialog finish the activity.
            this.SetFinishOnTouchOutside(true);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }
    }
}
