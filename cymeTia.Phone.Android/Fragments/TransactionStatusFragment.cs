/*
 * Shows transaction status as a recycler view with a group header, a summary footer and
 * separators, bound through TransactionStatusBindingProvider. Initialize sets the list appearance
 * and the toolbar mode. Once the view is initialized, the host's support action bar has its home
 * button and up arrow turned off, so this screen shows no back arrow. Those action bar changes
 * apply only when the host is an AppCompatActivity with a support action bar.
 */
using Android.App;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Views;
using cyleTec;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.UI;
using System;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Graphics.Drawables;
using System.Security.Cryptography;
using Java.Security;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(TransactionStatusBindingProvider))]
    public class TransactionStatusFragment : RecyclerViewFragment<TransactionStatusViewModel>
    {
        #region Constructors

        public TransactionStatusFragment()
        {
        }

        public TransactionStatusFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        #region Properties

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.fragment_transaction_status;
            }
        }

        /// <summary>
        /// The footer row uses the summary cell layout, and the header below uses the fulfilment
        /// status group header cell.
        /// </summary>
        protected override int FooterLayoutId
        {
            get
            {
                return Resource.Layout.cell_transaction_status_summary_item;
            }
        }

        protected override int HeaderLayoutId
        {
            get
            {
                return Resource.Layout.cell_fulfillmentstatus_group_header;
            }
        }

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.cell_transaction_status_item;
            }
        }

        #endregion

        #region Override Methods
        protected override void Initialize()
        {
            base.Initialize();

            // Separators are drawn between rows.
            ShowSeparator = true;
            UseIndependentToolbar = true; //To use main SupportActionBar as FragmentActivity SupportActionBar directly

            // Zero padding lets the list reach the fragment's edges.
            Appearance.Padding = new Thickness(0, 0, 0, 0);
        }

        protected override void OnViewInitialized()
        {
            // The base runs first, so the action bar settings below are applied after whatever it
            // sets.
            base.OnViewInitialized();
            var appCompatActivity = this.Activity as AppCompatActivity;
            // A host that is not an AppCompatActivity, or one without a support action bar, is
            // left unchanged.
            if (appCompatActivity != null && appCompatActivity.SupportActionBar != null )
            {
                // Both calls are needed: SetHomeButtonEnabled stops the home button responding to
                // taps, and SetDisplayHomeAsUpEnabled hides the up arrow.
                appCompatActivity.SupportActionBar.SetHomeButtonEnabled(false);
                appCompatActivity.SupportActionBar.SetDisplayHomeAsUpEnabled(false);
            }
        }
        #endregion
    }
}
