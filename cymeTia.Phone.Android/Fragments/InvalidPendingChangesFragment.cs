/*
 * Shows the invalid pending changes view model as a selectable list of rows under group headers.
 * The row layout comes from ItemLayoutId, and the cell bindings come from the imported diagnostic
 * binding provider. Initialize lays its settings over the base class defaults.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using cyleTec;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.ComponentModels;

namespace cymeTia.Phone.Android.Fragments
{
    /// <summary>
    /// List of invalid pending changes grouped under headers; the first item is selected on load.
    /// </summary>
    [ImportBinding(typeof(DiagnosticBindingProvider))]
    public class InvalidPendingChangesFragment : RecyclerViewFragment<InvalidPendingChangesViewModel>
    {
        #region Constructors

        public InvalidPendingChangesFragment()
        {
        }

        /// <summary>
        /// The Android runtime uses this constructor to wrap an existing Java object; it only
        /// passes the handle on to the base.
        /// </summary>
        public InvalidPendingChangesFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        #region Properties

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.cell_identifier_twolines_group_item;
            }
        }

        /// <summary>
        /// Returning true shows the up arrow, so the user can leave this list.
        /// </summary>
        protected internal override bool ShowActionBarUpButton
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region Override Methods

        protected override void Initialize()
        {
            // The base class setup runs first, and the three settings below are then set over it.
            base.Initialize();
            // Tapping a row selects it, the same mode the other pending-change lists use.
            this.InteractionMode = ListViewInteraction.Select;
            // Auto selection fills the detail pane as soon as the list loads.
            this.AutoSelectFirstItem = true;
            // Turning headers on matches the group item cell layout used for each row.
            this.ShowGroupHeader = true;
        }

        #endregion
    }
}
