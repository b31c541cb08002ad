/*
 * Landscape activity for changing a user's PIN that keeps the screen on. It lets the view model's
 * BackButtonDisabled flag veto hardware back presses.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Data.SQLite;

using cyleTec.ViewModels;

namespace cymeTia.Phone.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Landscape)]
    public class ChangeUserPinActivity : AppCompatActivity<ChangeUserPinViewModel>
    {
        public ChangeUserPinActivity() { }
        public ChangeUserPinActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override void OnBackPressed()
        {
            // Back is ignored while the view model reports the button disabled; otherwise the
            // usual navigation runs.
            if (!ViewModel.BackButtonDisabled)
            {
                base.OnBackPressed();
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }
    }
}
