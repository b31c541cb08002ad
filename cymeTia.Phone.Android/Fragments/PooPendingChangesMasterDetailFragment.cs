/*
 * Hosts the PooPendingChanges screen as a split master-detail layout driven by
 * PooPendingChangesViewModel, registered for navigation on tablet devices only.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using cyleTec.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.ComponentModels;

namespace cymeTia.Phone.Android.Fragments
{
    [RegisterNavigation(DeviceKind.Tablet)]
    public class PooPendingChangesMasterDetailFragment : SplitFragment<PooPendingChangesViewModel>
    {
        #region Constructors

        public PooPendingChangesMasterDetailFragment()
        {
        }

        public PooPendingChangesMasterDetailFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        #region Override Methods

        protected override void Initialize()
        {
            base.Initialize();

            // Tells the split fragment not to use an empty view model. It is set after base
            // initialization so the flag is in place before the panes are built.
            this.DontUseEmptyViewModel = true;
        }

        #endregion
    }
}
