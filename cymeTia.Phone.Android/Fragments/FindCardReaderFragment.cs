/*
 * Search result list for card readers. It inherits the layouts, card cells and navigation from
 * FindHardwareFragment, and rows are bound through FindCardReaderBindingProvider. The Initialize
 * override only calls the base.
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
    [ImportBinding(typeof(FindCardReaderBindingProvider))]
    public class FindCardReaderFragment : FindHardwareFragment<FindCardReaderViewModel>
    {
        #region Construction

        public FindCardReaderFragment()
        {
        }

        public FindCardReaderFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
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
