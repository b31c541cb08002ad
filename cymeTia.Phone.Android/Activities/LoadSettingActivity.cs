/*
 * Root screen in landscape that binds PosLoadSettingsViewModel to the import layout, keeps the
 * display awake while open, and copies the installed version name into the shared AppViewModel
 * from the container.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;

using Intersoft.Crosslight.Android.v7;

using cyleTec;
using cyleTec.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Containers;
using Intersoft.AppFramework;
using Intersoft.Crosslight.Data.SQLite;

namespace cymeTia.Phone.Android.Activities
{
    /// <summary>
    /// Root settings loading screen; it reuses the import layout.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Landscape)]
    [RegisterNavigation(IsRootView = true)]
    public class LoadSettingActivity : AppCompatActivity<PosLoadSettingsViewModel>
    {
        public LoadSettingActivity()
        {
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; the handle goes straight to the
        /// base.
        /// </summary>
        public LoadSettingActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override int ContentLayoutId
        {
            // The import screen uses the same layout, so editing it changes both screens.
            get { return Resource.Layout.importActivity; }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            // Looked up from the container on each read, with nothing cached here.
            get { return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>(); }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The flag belongs to this activity's window, so it holds only while this screen is
            // shown.
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            // Same version copy as the import screen, since either may be the first root screen
            // shown.
            var package_info = PackageManager.GetPackageInfo(PackageName, 0);
            // When no package info comes back, GooglePlayVersion keeps its earlier value.
            if (package_info != null)
            {
                var viewModel = Intersoft.AppFramework.Container.Current.Resolve<cyleTec.ViewModels.AppViewModel>();
                viewModel.GooglePlayVersion = package_info.VersionName;
            }
        }
    }
}
