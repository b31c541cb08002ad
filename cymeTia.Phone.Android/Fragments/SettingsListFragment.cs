/*
 * Settings menu list bound through NavigationBindingProvider. Tapping a row navigates to that
 * settings page. The first row is selected automatically when the list loads.
 */
using Android.OS;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using System;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(NavigationBindingProvider))]
    public class SettingsListFragment : RecyclerViewFragment<SettingsListViewModel>
    {
        #region Construction

        public SettingsListFragment()
        {
        }

        public SettingsListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();
            
            InteractionMode = ListViewInteraction.Navigation;

            // With auto-selection, a settings page opens without the user tapping a row first.
            AutoSelectFirstItem = true;
        }

        #endregion
    }


}
