/*
 * General settings form. It uses a fresh Fade on entry, row separators and a Save action bar item.
 * OnViewCreated only forwards to the base.
 */
using System;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.v7;
using cyleTec.ViewModels;
using Android.OS;
using Android.Transitions;

namespace cymeTia.Phone.Android.Fragments
{
    public class GeneralSettingsFragment : FormFragment<GeneralSettingViewModel>
    {
        #region Construction

        public GeneralSettingsFragment()
        {
        }

        public GeneralSettingsFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        #region Properties
        
        #region Event

        public override Java.Lang.Object EnterTransition => new Fade();
        
        #endregion

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            ShowSeparator = true;
            // Save is the only bar item, so edits are committed through this command.
            AddBarItem(new BarItem("SaveButton", CommandItemType.Save));
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
        }

        #endregion
    }
}
