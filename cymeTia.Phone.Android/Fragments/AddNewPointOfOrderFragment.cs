/*
 * Form for adding a point-of-order device. The whole setup comes from AddNewHardwareFragment, and
 * the Initialize override only calls the base.
 */
using Android.OS;
using cyleTec.Core.ViewModels;
using System;

namespace cymeTia.Phone.Android.Fragments
{
    public class AddNewPointOfOrderFragment : AddNewHardwareFragment<AddNewPointOfOrderViewModel>
    {
        #region Construction

        public AddNewPointOfOrderFragment()
        {
        }

        public AddNewPointOfOrderFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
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
