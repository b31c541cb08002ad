/*
 * Form fragment for one synchronization log entry's details, with an action bar up button and row
 * separators.
 */
using cyleTec.ViewModels;

namespace cymeTia.Phone.Android.Fragments
{
    public class SynchronizationLogDetailFragment : Intersoft.Crosslight.Android.v7.FormFragment<SynchronizationLogDetailViewModel>
    {
        public SynchronizationLogDetailFragment()
        {
        }

        public SynchronizationLogDetailFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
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
            // Set after base initialization so the base setup does not reset it.
            this.ShowSeparator = true;
        }
    }
}
