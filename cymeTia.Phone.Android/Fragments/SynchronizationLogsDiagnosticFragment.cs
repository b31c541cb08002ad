/*
 * Synchronization log list, reusing the shared log diagnostic fragment with its multiple
 * selection, menu items and debug-info toggle. It binds that behavior to the synchronization logs
 * view model through its own binding provider.
 */
using cyleTec;
using cyleTec.BindingProviders;
using cyleTec.ViewModels;

using Android.Content.PM;
using Android.Views;

using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Containers;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(SynchronizationLogsDiagnosticBindingProvider))]
    public class SynchronizationLogsDiagnosticFragment : LogsDiagnosticFragmentBase<SynchronizationLogsDiagnosticViewModel>
    {
        public SynchronizationLogsDiagnosticFragment()
        {
        }

        public SynchronizationLogsDiagnosticFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Shows the up button, returning the same value as the base fragment.
        /// </summary>
        protected internal override bool ShowActionBarUpButton
        {
            get
            {
                return true;
            }
        }
    }
}
