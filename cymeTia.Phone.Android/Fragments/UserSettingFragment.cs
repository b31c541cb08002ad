/*
 * Lists users with bindings from UserSettingBindingProvider. Each item uses the UserSettingControl
 * layout, and items can be removed.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Content.Res;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight;
using iSeller = cyleTec;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(iSeller.UserSettingBindingProvider))]
    public class UserSettingFragment : RecyclerViewFragment<iSeller.ViewModels.UserSettingViewModel>
    {
        public UserSettingFragment()
        {
        }

        public UserSettingFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.UserSettingControl; }
        }

        protected override void Initialize()
        {
            base.Initialize();
            this.InteractionMode = Intersoft.Crosslight.Android.ListViewInteraction.Selection;
            // Lets the user remove items from the list.
            this.EditingOptions = Intersoft.Crosslight.Android.EditingOptions.Remove;
            this.Appearance.Padding = new Intersoft.Crosslight.Android.v7.ComponentModels.Thickness(0);
            // A corner radius of 100 rounds item images, and loaded images are cached to disk.
            ImageSettings.CornerRadius = 100f;
            ImageLoaderSettings.CacheToDisk = true;
            this.CellStyle = CellStyle.Style2;
        }
    }
}
