/*
 * Form for adding a kitchen display. It reuses the save button, presenter setup, transition and
 * no-auto-save rule of AddNewHardwareFragment, bound to AddNewKitchenDisplayViewModel.
 */
using Android.OS;
using cyleTec.Core.ViewModels;
using System;

namespace cymeTia.Phone.Android.Fragments
{
    public class AddNewKitchenDisplayFragment : AddNewHardwareFragment<AddNewKitchenDisplayViewModel>
    {
        #region Construction

        public AddNewKitchenDisplayFragment()
        {
        }

        public AddNewKitchenDisplayFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();
        }

        #endregion
    }
}
