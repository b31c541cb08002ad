/*
 * Shows the diagnostic view model as a recycler list whose rows use the diagnostic item layout and
 * sit under group headers. Bindings come from the imported diagnostic binding provider, and the
 * action bar shows an up button.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Content.Res;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight;
using cyleTec.ViewModels;
using iSeller = cyleTec;

namespace cymeTia.Phone.Android.Fragments
{
    /// <summary>
    /// Grouped diagnostic list with an up button.
    /// </summary>
    [ImportBinding(typeof(iSeller.DiagnosticBindingProvider))]
    public class DiagnosticFragment : RecyclerViewFragment<DiagnosticViewModel>
    {
        public DiagnosticFragment()
        {
        }

        /// <summary>
        /// This is the constructor the runtime uses to wrap an existing Java object. It only
        /// forwards to the base, since this fragment has no presenter setup to repeat.
        /// </summary>
        public DiagnosticFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.DiagnosticListItem; }
        }

        protected internal override bool ShowActionBarUpButton
        {
            get
            {
                return true;
            }
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = Intersoft.Crosslight.Android.ListViewInteraction.Selection;
            // Selecting the first item at once fills the detail pane as soon as the list appears.
            AutoSelectFirstItem = true;
            // Each group of rows gets its own header.
            this.ShowGroupHeader = true;
        }
    }
}
