/*
 * Shows the on-account signature view from the OnAccountSignatureView layout, with bindings
 * imported from OnAccountSignatureBindingProvider, inside a presenter that a tap cannot dismiss
 * and that uses 500 by 300 in landscape.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using System.Drawing;
using cyleTec;
using cyleTec.ViewModels;
using cymeTia.Phone.Android.Activities;

namespace cymeTia.Phone.Android.Fragments
{
	[ImportBinding(typeof(OnAccountSignatureBindingProvider))]
	public class OnAccountSignatureFragment : Intersoft.Crosslight.Android.v7.Fragment<OnAccountSignatureViewModel>
	{
        public OnAccountSignatureFragment()
        {
            InitializePresenter();
        }

        public OnAccountSignatureFragment(System.IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        /// <summary>
        /// Unlike the FormFragment screens, this plain Fragment supplies a whole content layout
        /// instead of a separator layout.
        /// </summary>
        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.OnAccountSignatureView;
            }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(settings =>
            {
                settings.DismissOnTap = false;
                // Applies only to landscape; it is 300 high against the 250 the list presenters
                // use.
                settings.PreferredContentSizeLandscape = new Size(500, 300);
            });
        }
    }
}
