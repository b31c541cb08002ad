/*
 * Shows a dialog driven by PosYapDialogViewModel. When the view model raises ProsesBarcodeData,
 * the fragment captures the bitmap shown in its image view and hands it to the view model for
 * printing. The constructors configure the presenter as non-dismissable by tap with a landscape
 * size of 400 by 460. A Close change finishes the host activity. The capture runs through the view
 * service's RunOnUIThread, so the view lookup and bitmap read happen on the UI thread.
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
using Android.Graphics;
using Android.Widget;
using System.Drawing;
using System.IO;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(PosYapDialogBindingProvider))]
    public class PosYapDialogFragment : Intersoft.Crosslight.Android.v7.Fragment<PosYapDialogViewModel>
    {
        public PosYapDialogFragment()
        {
            InitializePresenter();
        }

        public PosYapDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.fragment_pos_yap_dialog;
            }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                // Tapping outside does not dismiss the dialog, so it closes only through the view
                // model's Close notification or the back button.
                o.DismissOnTap = false;
                o.PreferredContentSizeLandscape = new Size(400, 460);
            });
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
                // The image is read inside this callback rather than directly in the handler, so
                // the lookup goes through the view service on the UI thread.
                ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                {
                    var imageView = this.View.FindViewById<ImageView>(Resource.Id.image);
                    // Nothing is printed if the image view is missing or no drawable has been set
                    // on it yet.
                    if (imageView != null && imageView.Drawable != null)
                    {
                        // The drawable must be a BitmapDrawable; the cast throws
                        // InvalidCastException for any other drawable type.
                        Bitmap bitmap = ((global::Android.Graphics.Drawables.BitmapDrawable)(imageView.Drawable)).Bitmap;
                        byte[] bitmapData;

                        using (var stream = new MemoryStream())
                        {
                            // Encodes the bitmap as JPEG at quality 70 on the 0 to 100 scale.
                            // ToArray copies the bytes out before the stream is disposed.
                            bitmap.Compress(Bitmap.CompressFormat.Jpeg, 70, stream);
                            bitmapData = stream.ToArray();
                        }
                        // PrintQRCode receives the encoded JPEG bytes, not the bitmap.
                        ViewModel.PrintQRCode(bitmapData);
                    }
                }, 1000);
            }
        }
    }
}
