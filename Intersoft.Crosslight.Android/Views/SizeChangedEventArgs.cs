/*
 * Event data carrying a width and a height as plain settable integers, with no units or checks
 * applied.
 */
using System;
using Intersoft.Crosslight.Data;

namespace Intersoft.Crosslight.Android.Views
{
    public class SizeChangedEventArgs : EventArgs
    {
        private int width;
        private int height;

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }
    }
}
