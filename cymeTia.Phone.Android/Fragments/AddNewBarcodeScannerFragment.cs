/*
 * Form screen for adding a barcode scanner. The save bar item, fade transition, presenter size and
 * disabled auto-save on dismiss all come from AddNewHardwareFragment, and its Initialize adds
 * nothing to the base call.
 */
using Android.OS;
using cyleTec.Core.ViewModels;
using System;

namespace cymeTia.Phone.Android.Fragments
{
    public class AddNewBarcodeScannerFragment : AddNewHardwareFragment<AddNewBarcodeScannerViewModel>
    {
        #region Construction

        public AddNewBarcodeScannerFragment()
        {
        }

        public AddNewBarcodeScannerFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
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
