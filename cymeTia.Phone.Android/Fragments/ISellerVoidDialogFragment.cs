/*
 * Hosts the card void dialog. It reuses the payment dialog's layout and binding provider, which
 * fit because its view model derives from the payment dialog's.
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
    public class ISellerVoidDialogFragment : Intersoft.Crosslight.Android.v7.Fragment<ISellerVoidDialogViewModel>
    {
        public ISellerVoidDialogFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// The Android runtime uses this constructor to rebuild the managed object. It configures
        /// the presenter too, so the rule holds either way.
        /// </summary>
        public ISellerVoidDialogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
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
                // A tap outside must not close the dialog while the void is under way. The view
                // model dismisses it through the dialog presenter once the void succeeds.
                o.DismissOnTap = false;
            });
        }
    }
}
