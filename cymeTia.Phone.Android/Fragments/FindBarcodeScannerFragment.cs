/*
 * List of barcode scanners found during a search. All layout and interaction come from
 * FindHardwareFragment, and the ImportBinding attribute brings in
 * FindBarcodeScannerBindingProvider to bind each row.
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
    [ImportBinding(typeof(FindBarcodeScannerBindingProvider))]
    public class FindBarcodeScannerFragment : FindHardwareFragment<FindBarcodeScannerViewModel>
    {
        #region Construction

        public FindBarcodeScannerFragment()
        {
        }

        public FindBarcodeScannerFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        #endregion
    }
}
