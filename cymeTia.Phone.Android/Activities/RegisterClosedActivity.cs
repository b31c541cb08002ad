/*
 * Shows the register-closed screen in portrait, with the store image and logo decoded from byte
 * arrays held on the app view model; the display stays on and the back button does nothing.
 * UpdateImage runs once in OnCreate and again whenever the view model raises a change named
 * "UpdateImage". Decoding goes through ImageLoaderTask's static helpers, which read the image
 * bounds first and pick a power-of-two sample size, so large images are downsampled before a full
 * bitmap is allocated.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.v7;
using cyleTec;
using cyleTec.ViewModels;
using System;
using System.ComponentModel;
using System.Drawing;

namespace cymeTia.Phone.Android.Activities {

    [Activity(ScreenOrientation = ScreenOrientation.SensorPortrait)]
    [ImportBinding(typeof(RegisterClosedBindingProvider))]
    public class RegisterClosedActivity : AppCompatActivity<RegisterClosedViewModel> {
        public RegisterClosedActivity() {
        }

        public RegisterClosedActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer) {
        }
       
        protected override int ContentLayoutId {
            get {
                return Resource.Layout.RegisterClosed;
            }
        }

        /// <summary>
        /// Does nothing, so the back button cannot leave this screen.
        /// </summary>
        public override void OnBackPressed() {
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e) {
            try {
                // "UpdateImage" serves as a signal to decode both images again and is not passed
                // to the base binding handling.
                if (e.PropertyName == "UpdateImage") {
                    UpdateImage();
                }
                else {
                    base.OnViewModelPropertyChanged(e);
                }
            }
            catch (Exception ex) {
            }
        }

        protected override void OnCreate(global::Android.OS.Bundle bundle) {
            base.OnCreate(bundle);
            this.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            this.UpdateImage();
        }

        /// <summary>
        /// A view is left unchanged if it is missing or its byte array is null, so either image can
        /// be absent on its own.
        /// </summary>
        private void UpdateImage() {
            var mainImageView = this.FindViewById(Resource.Id.ivStoreImage) as ImageView;

            if (mainImageView != null) {
                byte[] imageMain = ViewModel.AppViewModel.StoreImage;
                if (imageMain != null) {
                    // The store image is decoded against a 1200 by 900 pixel limit.
                    var content = ImageLoaderTask.DecodeByteArray(imageMain, 1200, 900);
                    mainImageView.SetImageBitmap(content);
                }
            }

            var logoImageView = this.FindViewById(Resource.Id.ivStoreLogo) as ImageView;
            if (logoImageView != null) {
                var image = ViewModel.AppViewModel.StoreLogo;
                // 128 dp converted to device pixels, used as both the width and the height limit
                // for the logo.
                var maxPixel = this.ConvertDpToPixel(128);
                if (image != null) {
                    var content = ImageLoaderTask.DecodeByteArray(image, maxPixel, maxPixel);
                    logoImageView.SetImageBitmap(content);
                }
            }
        }
    }

    /// <summary>
    /// Holds only a weak reference to the target ImageView, so a pending decode does not keep the
    /// view alive. The bitmap is built in DoInBackground and applied in OnPostExecute.
    /// </summary>
    public class ImageLoaderTask : AsyncTask {
        public Java.Lang.Ref.WeakReference ImageViewReference { get; set; }

        public byte[] ImageSource { get; set; }

        public static Bitmap DecodeByteArray(byte[] imageSource, int reqWidth, int reqHeight) {
            // The first pass fills only OutWidth and OutHeight and allocates no pixels.
            // imageSource must not be null, because its Length is read directly.
            var options = new global::Android.Graphics.BitmapFactory.Options() { InJustDecodeBounds = true };
            global::Android.Graphics.BitmapFactory.DecodeByteArray(imageSource, 0, imageSource.Length, options);
            options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);
            options.InJustDecodeBounds = false;
            return global::Android.Graphics.BitmapFactory.DecodeByteArray(imageSource, 0, imageSource.Length, options);
        }

        public static int CalculateInSampleSize(global::Android.Graphics.BitmapFactory.Options options, int reqWidth, int reqHeight) {
            int height = options.OutHeight;
            int width = options.OutWidth;
            int inSampleSize = 1;

            // Example: a 4000x3000 image with limits 1200x900 gives halves of 2000x1500; a sample
            // size of 1 passes the loop test, 2 fails (750 < 900), so 2 is returned and the bitmap
            // decodes at 2000x1500. An image within both limits keeps a sample size of 1.
            if (height > reqHeight || width > reqWidth) {
                int halfHeight = height / 2;
                int halfWidth = width / 2;

                while ((halfHeight / inSampleSize) >= reqHeight && (halfWidth / inSampleSize) >= reqWidth) {
                    inSampleSize *= 2;
                }
            }
            return inSampleSize;
        }

        public ImageLoaderTask(ImageView imageView, byte[] imageSource) {
            this.ImageViewReference = new Java.Lang.Ref.WeakReference(imageView);
            this.ImageSource = imageSource;
        }

        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params) {
            var imageView = ImageViewReference.Get() as ImageView;
            // Returns null if the view has already been collected, and OnPostExecute then sets
            // nothing.
            if (imageView == null) {
                return null;
            }
            return ImageLoaderTask.DecodeByteArray(this.ImageSource, imageView.Width, imageView.Height);
        }

        protected override void OnPostExecute(Java.Lang.Object result) {
            base.OnPostExecute(result);
            var imageView = ImageViewReference.Get() as ImageView;
            var image = result as Bitmap;
            if (imageView != null && image != null) {
                imageView.SetImageBitmap(image);
            }
        }
    }
}
