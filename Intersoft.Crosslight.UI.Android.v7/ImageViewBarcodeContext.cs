/*
 * Renders bound data as a QR code image. SetValue resolves an ImageView, either directly or
 * through IImageControl, converts the value to text, encodes it into a 300 by 300 matrix, renders
 * that matrix to a bitmap and shows it. Other properties, and targets with no image view, go to
 * the base context.
 */
using Android.Widget;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.UI.Android.v7;
using Intersoft.Crosslight.UI.Core;
using Intersoft.Crosslight.UI.Core.QrCode;

internal class ImageViewBarcodeContext : ImageViewBindingAdapterContext
{
    public override bool SetValue(object obj, BindableProperty property, object value)
    {
        var imageView = ResolveImageView(obj);

        if (imageView != null && property == BarcodeRendererProperties.DataProperty)
        {
            // A null value clears the bitmap instead of encoding, and still reports the value as
            // handled.
            if (value == null)
            {
                imageView.SetImageBitmap(null);
                return true;
            }

            var qrCodeWriter = new QRCodeWriter();
            var text = value.ToString();

            var matrix = qrCodeWriter.encode(text, BarcodeFormat.QR_CODE, 300, 300);

            var renderer = new BitmapRenderer();
            var bitmap = renderer.Render(matrix, BarcodeFormat.QR_CODE, text);

            imageView.SetImageBitmap(bitmap);
            return true;
        }

        return base.SetValue(obj, property, value);
    }

    private ImageView ResolveImageView(object obj)
    {
        var view = obj as ImageView;
        // If obj is neither an ImageView nor an IImageControl, this returns null, so SetValue
        // defers to the base.
        if (view == null)
        {
            var imageControl = obj as IImageControl;
            if (imageControl != null)
                view = imageControl.GetImageView();
        }

        return view;
    }
}
