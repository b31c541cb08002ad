/*
 * Register shift list with its own list and item layouts and no padding. Tapping a row navigates,
 * and rows can be reordered. A floating Add button sits at the bottom right, and an "Open Cash
 * Drawer" command stays in the overflow menu.
 */
using Android.OS;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using cyleTec.ViewModels;
using System;
using Thickness = Intersoft.Crosslight.Android.v7.ComponentModels.Thickness;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.RegisterShiftBindingProvider))]
    public class RegisterShiftFragment : RecyclerViewFragment<RegisterShiftViewModel>
    {
        #region Construction

        public RegisterShiftFragment()
        {
        }

        public RegisterShiftFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        #endregion

        #region Properties

        protected override int ContentLayoutId { get { return Resource.Layout.RegisterShiftListView; } }

        protected override int ItemLayoutId { get { return Resource.Layout.RegisterShiftItem; } }

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            Appearance.Padding = new Thickness(0, 0, 0, 0);

            InteractionMode = ListViewInteraction.Navigation;
            EditingOptions = EditingOptions.Move;

            // The Add button sits at the bottom right, opens its actions leftwards, and hides when
            // the list scrolls up.
            this.FloatingActionButtons.Add(new FloatingActionButton("AddButton")
            {
                Position = FloatingActionButtonPosition.BottomRight,
                CommandItemType = CommandItemType.Add,
                Direction = FloatingActionButtonDirection.HorizontalLeft,
                HideOnScrollUp = true
            });

            // ShowAsAction.Never keeps this command out of the bar itself, so it appears only in
            // the overflow menu.
            this.AddBarItem(new BarItem("OpenCashDrawerButton", "Open Cash Drawer")
            {
                ShowAsAction = global::Android.Views.ShowAsAction.Never
            });
        }

        #endregion
    }
}
