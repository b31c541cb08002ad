/*
 * Tablet split layout, registered for navigation only on tablets. RegisterShiftViewModel is the
 * master and RegisterShiftDetailViewModel the detail, inside the RegisterShiftSplitView layout.
 * Initialize sets DontUseEmptyViewModel after the base setup.
 */
using Android.Widget;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using cyleTec.ViewModels;
using System;

namespace cymeTia.Phone.Android.Fragments
{
    [RegisterNavigation(DeviceKind.Tablet)]
    public class RegisterShiftSplitFragment : SplitFragment<RegisterShiftViewModel, RegisterShiftDetailViewModel>
    {
        #region Construction

        public RegisterShiftSplitFragment() { }

        public RegisterShiftSplitFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        #endregion

        #region Properties

        protected override int ContentLayoutId { get { return Resource.Layout.RegisterShiftSplitView; } }

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            // Set after base.Initialize so this value is not overwritten by the base setup.
            DontUseEmptyViewModel = true;
        }

        #endregion
    }
}
