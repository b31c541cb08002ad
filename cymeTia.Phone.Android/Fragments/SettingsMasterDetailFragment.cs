/*
 * Tablet master-detail layout over SettingsListViewModel. It is registered for navigation only on
 * tablets and uses the default SplitFragment layout and behavior with no overrides of its own.
 */
using Android.Content.Res;
using Android.Widget;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using cyleTec.ViewModels;
using System;
using Configuration = Android.Content.Res.Configuration;

namespace cymeTia.Phone.Android.Fragments
{
    [RegisterNavigation(DeviceKind.Tablet)]
    public class SettingsMasterDetailFragment : SplitFragment<SettingsListViewModel>
    {
        #region Construction

        public SettingsMasterDetailFragment()
        {
        }

        public SettingsMasterDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        #endregion
    }
}
