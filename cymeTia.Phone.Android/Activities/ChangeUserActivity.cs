/*
 * Landscape activity for switching the signed-in user. Back navigation is blocked until the view
 * model holds a current user, and the screen stays on while it is open. When the activity is
 * disposed, it asks the view service for a garbage collection on a background thread.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Data.SQLite;

namespace cymeTia.Phone.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Landscape)]
    public class ChangeUserActivity : AppCompatActivity<cyleTec.ViewModels.ChangeUserViewModel>
    {
        public ChangeUserActivity() { }
        public ChangeUserActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override void OnBackPressed()
        {
            // With no current user, back does nothing, so the screen cannot be left without a user
            // chosen.
            if (base.ViewModel.CurrentUser != null)
            {
                base.OnBackPressed();
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }

        /// <summary>
        /// The base dispose runs first. The collection is then queued on a background thread only
        /// for an explicit dispose, not a finalizer call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() =>
                    {
                        System.GC.Collect();
                    });
            }
        }
    }
}
