/*
 * Extends the image-view binding adapter so it also accepts the barcode data property and supplies
 * ImageViewBarcodeContext as its binding context; the non-generic subclass fixes the view type to
 * ImageView.
 */
using Android.Widget;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.UI.Core;

namespace Intersoft.Crosslight.UI.Android.v7.BindingAdapters
{
    public class CustomImageViewBindingAdapter<T> : ImageViewBindingAdapter<T> where T : ImageView
    {
        public CustomImageViewBindingAdapter()
        {
            // Registering the property lets bindings target barcode data on these views.
            AddSupportedProperty(BarcodeRendererProperties.DataProperty);
        }

        internal override BindingAdapterContext ResolveContext()
        {
            return new ImageViewBarcodeContext();
        }
    }

    public class CustomImageViewBindingAdapter : CustomImageViewBindingAdapter<ImageView>
    {

    }
}
