/*
 * Abstract list base for the hardware search screens, limited to FindHardwareViewModel types. It
 * fixes the item and footer layouts and shows an up button. Each subclass adds only its view model
 * and binding provider.
 */
using Android.OS;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using System;
using cyleTec.Core.ViewModels;

namespace cymeTia.Phone.Android.Fragments
{
    public abstract class FindHardwareFragment<TViewModel> : RecyclerViewFragment<TViewModel> where TViewModel : FindHardwareViewModel
    {
        #region Construction

        protected FindHardwareFragment() { }

        protected FindHardwareFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        #endregion

        #region Properties

        protected override int FooterLayoutId { get { return Resource.Layout.FindHardwareFooter; } }

        protected override int ItemLayoutId { get { return Resource.Layout.FindHardwareItem; } }

        protected internal override bool ShowActionBarUpButton { get { return true; } }

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            // Tapping a row navigates rather than selects; rows appear as separated cards.
            InteractionMode = ListViewInteraction.Navigation;
            CellStyle = CellStyle.Card;
            ShowSeparator = true;
        }

        #endregion
    }
}
