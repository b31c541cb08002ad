/*
 * Gives access to the ImageView behind a control.
 */
using Android.Widget;

namespace Intersoft.Crosslight.Android
{
    public interface IImageControl
    {
        ImageView GetImageView();
    }
}
