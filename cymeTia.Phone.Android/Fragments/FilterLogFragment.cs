/*
 * Presents the log filter view model as a form and takes its bindings from the pay-dialog binding
 * provider. Both constructors run the same presenter setup, and the action bar shows an up button.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Android.Content.Res;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using cyleTec.Core.BindingProviders;
using Intersoft.Crosslight;
using iSeller = cyleTec;

namespace cymeTia.Phone.Android.Fragments
{
    /// <summary>
    /// Log filter form with an up button; an outside tap does not close it, so filter input is not
    /// lost.
    /// </summary>
    [ImportBinding(typeof(ISellerPayDialogBindingProvider))]
    public class FilterLogFragment : Intersoft.Crosslight.Android.v7.FormFragment<iSeller.ViewModels.FilterLogViewModel>
    {
        public FilterLogFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// Used when the runtime re-creates the managed wrapper for an existing Java object. It
        /// calls InitializePresenter too, so the outside-tap setting holds on this path as well.
        /// </summary>
        public FilterLogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected internal override bool ShowActionBarUpButton
        {
            get
            {
                return true;
            }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = false;
            });
        }
    }
}
