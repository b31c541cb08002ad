/*
 * Shows the void pending-changes view model as a grouped list with group headers and an up button,
 * in the diagnostic info template. The first item is selected automatically once the list loads.
 */
using System;
using cyleTec.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using ListViewInteraction = Intersoft.Crosslight.Android.ListViewInteraction;

namespace cymeTia.Phone.Android.Fragments
{
    using cyleTec;

    /// <summary>
    /// Represents a RecyclerView fragment.
    /// Check out the link below to learn more about defining layouts:
    /// http://www.intersoft.la/docs/xam/index.html?content=runtimeandroid_uiconcepts_layout.htm
    /// </summary>
    [ImportBinding(typeof(DiagnosticBindingProvider))]
    public class VoidInvalidPendingChangesFragment : RecyclerViewFragment<VoidPendingChangesViewModel>
    {
        #region Constructors
        
        public VoidInvalidPendingChangesFragment()
        {
        }

        public VoidInvalidPendingChangesFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        protected override int ItemLayoutId
        {
            get
            {
                // The diagnostic info template, the same one the navigation and SQL error lists
                // use.
                return Resource.Layout.List_DiagnosticInfoViewTemplate;
            }
        }

        protected internal override bool ShowActionBarUpButton
        {
            get
            {
                // Shows the up arrow, so this list acts as a screen pushed from another one.
                return true;
            }
        }

        /// <summary>
        /// Performs custom initialization, such as setting styles and configuration options.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            InteractionMode = ListViewInteraction.Select;
            // The first item is selected without a tap. A change to this also changes what is
            // selected when the screen opens.
            AutoSelectFirstItem = true;
            // Group headers are shown, so the binding provider's grouping is visible.
            ShowGroupHeader = true;
        }
    }
}
