/*
 * Holds popup width and height. The constructor copies both from public static defaults of -2, so
 * code that changes those statics affects popups built afterwards.
 */
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Intersoft.Crosslight.Android.v7
{
    public class PopupSettings
    {
        public static readonly int DefaultHeight = -2;
        public static readonly int DefaultWidth = -2;

        public PopupSettings()
        {
            this.Height = DefaultHeight;
            this.Width = DefaultWidth;
        }

        public int Height { get; set; }

        public int Width { get; set; }
    }
}
