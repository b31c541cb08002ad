/*
 * Landscape root activity for the import screen that uses the importActivity layout and keeps the
 * screen on. On creation it reads the installed package's version name and stores it in the shared
 * app view model as GooglePlayVersion.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;

using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Containers;

using cyleTec;
using cyleTec.ViewModels;

namespace cymeTia.Phone.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Landscape)]
    [RegisterNavigation(IsRootView = true)]
    public class ImportActivity : AppCompatActivity<ImportViewModel>
    {
        public ImportActivity()
        {
        }

        public ImportActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.importActivity; }
        }

        /// <summary>
        /// Resolved from the container on every access rather than cached.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
		{
			get { return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>(); }
		}

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            // Flags 0 requests only the basic package info, which includes VersionName.
            var package_info = PackageManager.GetPackageInfo(PackageName, 0);
            if (package_info != null)
            {
                // The app view model is resolved from the container, so this write is visible to
                // any other code that resolves the same instance.
                var viewModel = Intersoft.AppFramework.Container.Current.Resolve<cyleTec.ViewModels.AppViewModel>();
                viewModel.GooglePlayVersion = package_info.VersionName;
            }
        }

        protected override void InitializeViewModel()
        {
            base.InitializeViewModel();
        }
    }
}
