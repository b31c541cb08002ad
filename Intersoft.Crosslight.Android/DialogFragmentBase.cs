using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// An abstract class that represents the base class for all dialog fragments.
    /// </summary>
	public abstract class DialogFragmentBase : DialogFragment
	{
        /// <summary>
        /// Created lazily from the activity's system service on first use; it needs Activity to be
        /// attached at that point.
        /// </summary>
        private LayoutInflater layoutInflater;

        /// <summary>
        /// Gets the layout inflater for this fragment.
        /// </summary>
        public LayoutInflater LayoutInflater
        {
            get
            {
                var inflator = this.layoutInflater;
                if (inflator == null)
                {
                    layoutInflater = Activity.GetSystemService("layout_inflater") as LayoutInflater;
                }

                return layoutInflater;
            }
        }

        /// <summary>
        /// Default constructor for DialogFragmentBase.
        /// </summary>
		public DialogFragmentBase () : base ()
		{
            // The fragment is kept across configuration changes instead of being created again.
            this.RetainInstance = true;
		}

		public DialogFragmentBase (IntPtr intPtr, JniHandleOwnership handleOwnership) : base(intPtr, handleOwnership)
		{
		}

        /// <summary>
        /// With a retained instance, the dialog's dismiss message is cleared before the view is
        /// destroyed. This stops the dialog from being dismissed when the view is torn down during
        /// a rotation.
        /// </summary>
        public override void OnDestroyView()
        {
            if (Dialog != null && this.RetainInstance)
            {
                Dialog.SetDismissMessage(null);
            }

            base.OnDestroyView();
        }
	}
}
