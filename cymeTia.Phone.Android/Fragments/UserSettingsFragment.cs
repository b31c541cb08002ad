/*
 * A form for UserSettingsViewModel with separators and a Save button in the bar.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Android.Content.Res;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using iSeller = cyleTec;

namespace cymeTia.Phone.Android.Fragments
{
    public class UserSettingsFragment : Intersoft.Crosslight.Android.v7.FormFragment<iSeller.ViewModels.UserSettingsViewModel>
    {
        public UserSettingsFragment()
        {
        }

        public UserSettingsFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override void Initialize()
        {
            base.Initialize();
            
            ShowSeparator = true;
            // The Save bar item is named "SaveButton".
            AddBarItem(new BarItem("SaveButton", Intersoft.Crosslight.CommandItemType.Save));
        }

        protected override void OnViewCreated()
        {
            // Adds nothing beyond the base setup.
            base.OnViewCreated();
        }
    }
}
