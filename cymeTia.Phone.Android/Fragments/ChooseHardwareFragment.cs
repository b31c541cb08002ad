/*
 * Grid of hardware kinds to pick from, bound through ChooseHardwareBindingProvider and drawn with
 * the ChooseHardwareItem layout. Tapping a cell navigates, and the action bar shows no up button,
 * so this screen acts as a starting point.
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
    [ImportBinding(typeof(ChooseHardwareBindingProvider))]
    public class ChooseHardwareFragment : GridViewFragment<ChooseHardwareViewModel>
    {
        #region Construction

        public ChooseHardwareFragment()
        {
        }

        public ChooseHardwareFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        #endregion

        #region Properties

        protected override int ItemLayoutId { get { return Resource.Layout.ChooseHardwareItem; } }

        protected internal override bool ShowActionBarUpButton { get { return false; } }

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            // Lays the items out two per row.
            ColumnSize = 2;

            InteractionMode = ListViewInteraction.Navigation;
        }

        #endregion
    }
}
