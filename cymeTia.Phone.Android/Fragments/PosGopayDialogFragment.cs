/*
 * Shows a dialog whose content is a web page loaded into a WebView, driven by
 * PosGopayDialogViewModel. Both constructors configure the presenter so a tap outside does not
 * dismiss it and its landscape size is 400 by 460. OnViewCreated finds the WebView and sets it to
 * fit pages to its width. After that, view model changes drive the dialog: Close finishes the host
 * activity, and ProsesBarcodeData loads ViewModel.Data as a URL. ProsesBarcodeData must not be
 * raised before OnViewCreated has set WebView.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.Util;

using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using cyleTec;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Android.Webkit;
using System.Drawing;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(PosYapDialogBindingProvider))]
    public class PosGopayDialogFragment : Intersoft.Crosslight.Android.v7.Fragment<PosGopayDialogViewModel>
    {
        public PosGopayDialogFragment()
        {
            // Both constructors configure the presenter, so the dialog settings apply however
            // Android creates the fragment.
            InitializePresenter();
        }

        public PosGopayDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.fragment_pos_gopay_dialog;
            }
        }

        public WebView WebView
        {
            get;
            set;
        }

        /// <summary>
        /// With the back button disabled and tap-to-dismiss off, the dialog relies on the view
        /// model's Close notification to finish.
        /// </summary>
        protected internal override bool DisableBackButton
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
                o.PreferredContentSizeLandscape = new Size(400, 460);
            });
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
            WebView = this.View.FindViewById<WebView>(Resource.Id.webView);
            // LoadWithOverviewMode together with UseWideViewPort zooms the page out until its full
            // width fits the WebView.
            WebView.Settings.LoadWithOverviewMode = true;
            WebView.Settings.UseWideViewPort = true;
        }

        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "Close")
            {
                this.Activity.Finish();
            }

            if (e.PropertyName == "ProsesBarcodeData")
            {

                // ViewModel.Data is taken as the URL to load.
                WebView.LoadUrl(this.ViewModel.Data);
            }
        }
    }
}
