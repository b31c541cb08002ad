/*
 * Search result list for customer displays. The list setup is FindHardwareFragment's,
 * FindCustomerDisplayBindingProvider supplies the row bindings, and the view model is
 * FindCustomerDisplayViewModel. Initialize only forwards to the base.
 */
using Android.OS;
using cyleTec.Core.BindingProviders;
using cyleTec.Core.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using System;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(FindCustomerDisplayBindingProvider))]
    public class FindCustomerDisplayFragment : FindHardwareFragment<FindCustomerDisplayViewModel>
    {
        #region Construction

        public FindCustomerDisplayFragment()
        {
        }

        public FindCustomerDisplayFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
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
