/*
 * Lists payment types from PaymentTypeListViewModel as a single-choice list. It also sets the
 * presenter's DismissOnTap option, and both constructors do this, so the option is set however the
 * fragment is created.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using cyleTec;
using cyleTec.ViewModels.CheckOut;
using cyleTec.Core.BindingProviders;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(PaymentTypeListBindingProvider))]
    public class PaymentTypeListFragment : RecyclerViewFragment<PaymentTypeListViewModel>
    {
        public PaymentTypeListFragment()
        {
            InitializePresenter();
        }

        public PaymentTypeListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

		protected override void Initialize()
		{
			base.Initialize();
            // Together with the next line, this means only one payment type can be chosen at a
            // time.
            InteractionMode = ListViewInteraction.ChoiceInput;
            ChoiceInputMode = ChoiceInputMode.Single;
		}

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
                {
                    // Combined with single choice, a tap both picks a payment type and triggers
                    // the presenter's dismiss-on-tap behaviour.
                    o.DismissOnTap = true;
                }
            );
        }
    }
}
