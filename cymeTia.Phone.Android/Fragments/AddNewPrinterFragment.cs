/*
 * Form for adding a printer. It is bound to AddNewPrinterViewModel and inherits its Save item,
 * presenter size and fade transition from AddNewHardwareFragment.
 */
using Android.OS;
using cyleTec.Core.ViewModels;
using System;

namespace cymeTia.Phone.Android.Fragments
{
    public class AddNewPrinterFragment : AddNewHardwareFragment<AddNewPrinterViewModel>
    {
        #region Construction

        public AddNewPrinterFragment()
        {
        }

        public AddNewPrinterFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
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
