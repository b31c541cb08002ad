/*
 * Form for adding a customer display. Its save button, 640 by 480 landscape presenter, fade
 * transition and manual saving are inherited unchanged from AddNewHardwareFragment.
 */
using Android.OS;
using cyleTec.Core.ViewModels;
using System;

namespace cymeTia.Phone.Android.Fragments
{
    public class AddNewCustomerDisplayFragment : AddNewHardwareFragment<AddNewCustomerDisplayViewModel>
    {
        #region Construction

        public AddNewCustomerDisplayFragment()
        {
        }

        public AddNewCustomerDisplayFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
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
