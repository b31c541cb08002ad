/*
 * Landscape root activity hosting the drawer layout with a right drawer width of 320, bound to the
 * drawer view model. On creation it keeps the screen on and initializes the shared app view model.
 * Back presses go to normal navigation except on the product list or kitchen display screens,
 * where a message tells the user to use the home button instead.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;

using cyleTec.ViewModels;
using cyleTec.Data;

using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Containers;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data.SQLite;

namespace cymeTia.Phone.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Landscape)]
    [RegisterNavigation(IsRootView = true)]
    public class MainDrawerActivity : DrawerActivity<DrawerViewModel>
    {
        public MainDrawerActivity()
        {
        }

        public MainDrawerActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override void InitializeView()
        {
            base.InitializeView();

            // Set after the base view setup so it overrides the default drawer width.
            base.DrawerSettings.RightDrawerWidth = 320;
        }

        /// <summary>
        /// Keeps the screen on, then initializes the shared app view model once the drawer activity
        /// exists.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Window.AddFlags(global::Android.Views.WindowManagerFlags.KeepScreenOn);

            Container.Current.Resolve<AppViewModel>().Initialize();
        }

        /// <summary>
        /// The back press is checked against the fragment actually shown. A master-detail fragment
        /// is unwrapped to its master fragment before the check.
        /// </summary>
        public override void OnBackPressed()
        {
            var fragment = this.Fragment as IFragmentCompat;
            if (fragment != null)
            {
                var masterDetailFragment = fragment as Intersoft.Crosslight.Android.IMasterDetailFragment;
                if (masterDetailFragment != null)
                {
                    fragment = masterDetailFragment.MasterFragment as IFragmentCompat;
                }
            }

            // A fragment that is not a FragmentBase, or no fragment at all, falls through to
            // normal back handling.
            var fragmentBase = fragment as FragmentBase;
            if (fragmentBase != null)
            {
                // do not close the app without pressing exit button
                if (fragmentBase.ToString().Contains("ProductListFragment")
                    || fragmentBase.ToString().Contains("KitchenDisplayFragment"))
                {
                    ViewModel.MessagePresenter.Show("Press home button to exit application");
                    return;
                }
            }

            base.OnBackPressed();
        }
    }
}
