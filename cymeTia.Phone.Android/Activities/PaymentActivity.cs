/*
 * Landscape activity for the payment flow, bound to the transaction view model, that keeps the
 * screen on. Back is ignored once the transaction status fragment is shown. Otherwise it sets
 * BackFromPayment on the shared app view model before navigating back. Disposal queues a
 * background garbage collection like the user-change activity.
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

using cyleTec.ViewModels;

using cymeTia.Phone.Android.Fragments;

namespace cymeTia.Phone.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Landscape)]
    public class PaymentActivity : AppCompatActivity<TransactionViewModel>
    {
        public PaymentActivity() { }
        public PaymentActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override void OnBackPressed()
        {
            if (this.Fragment is TransactionStatusFragment)
            {
                // we should not go back to payment method page if the payment succeed
                return;
            }

            // The flag is set before base navigation, so code reacting to the back navigation can
            // already read it.
            var appViewModel = Container.Current.Resolve<AppViewModel>();
            appViewModel.BackFromPayment = true;

            base.OnBackPressed();
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }

        /// <summary>
        /// The base dispose runs first, and the collection is queued only when disposing
        /// explicitly.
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
