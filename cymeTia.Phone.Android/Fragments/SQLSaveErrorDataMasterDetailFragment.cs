using System;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.v7;
using cyleTec.ViewModels;

namespace cymeTia.Phone.Android.Fragments
{
    /// <summary>
    /// Represents a SplitViewSupportFragment which supports layout switching for both
    /// horizontal and vertixal orientations.
    /// Check out the link below to learn more about defining different layouts:
    /// http://www.intersoft.la/docs/xam/index.html?content=runtimeandroid_upgrade_devices.htm#_254c7a8f73664090b323e5146b5ab471
    /// </summary>
    [RegisterNavigation(DeviceKind.Tablet)]
    public class SQLSaveErrorDataMasterDetailFragment : SplitFragment<SQLSaveErrorDataViewModel>
    {
        #region Constructors

        /// <summary>
        /// Registered for tablets only; phones get the plain list fragment instead.
        /// </summary>
        public SQLSaveErrorDataMasterDetailFragment()
        {
        }

        public SQLSaveErrorDataMasterDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Performs custom initialization, such as setting styles and configuration options.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Keeps the detail pane from being bound to an empty view model while nothing is
            // selected.
            DontUseEmptyViewModel = true;
        }

        #endregion
    }
}
