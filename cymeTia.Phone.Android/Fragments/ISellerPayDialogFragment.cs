/*
 * Hosts the card payment dialog in the ISellerPayDialog layout, with bindings from
 * ISellerPayDialogBindingProvider. Both constructors keep the dialog from closing on an outside
 * tap.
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
using cyleTec.ViewModels;
using Android.Support.V7.Widget;
using Intersoft.Crosslight.Android.v7.ComponentModels;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(ISellerPayDialogBindingProvider))]
    public class ISellerPayDialogFragment : Intersoft.Crosslight.Android.v7.Fragment<ISellerPayDialogViewModel>
    {
        public ISellerPayDialogFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// The Android runtime uses this constructor to rebuild the managed object. It configures
        /// the presenter too, so the rule holds either way.
        /// </summary>
        public ISellerPayDialogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.ISellerPayDialog;
            }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                // A tap outside must not close the dialog while the reader works. The view model
                // closes it through the dialog presenter once the payment ends, or through its
                // CancelCommand, which is disabled while busy.
                o.DismissOnTap = false;
            });
        }
    }
}
