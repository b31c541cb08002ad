using Android.Graphics;
using Intersoft.Crosslight.UI.Core;
using Intersoft.Crosslight.UI.Core.Common;
using Intersoft.Crosslight.UI.Core.Rendering;
using System.Text;

namespace Intersoft.Crosslight.UI.Android.v7
{
    /// <summary>
    /// Renders a BitMatrix into an Bitmap
    /// </summary>
    public class BitmapRenderer : IBarcodeRenderer<global::Android.Graphics.Bitmap>
    {
        /// <summary>
        /// Colors are converted to ARGB only when Render is called, so changing them later affects
        /// only bitmaps rendered afterwards.
        /// </summary>
        private Color foreground;
        /// <summary>
        /// Specify the Foreground color of the generated bitmap
        /// </summary>
        public Color Foreground
        {
            get
            {
                return this.foreground;
            }
            set
            {
                this.foreground = value;
            }
        }
        private Color background;
        /// <summary>
        /// Specify the Background color of the generated bitmap
        /// </summary>
        public Color Background
        {
            get
            {
                return this.background;
            }
            set
            {
                this.background = value;
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="BitmapRenderer"/>
        /// </summary>
        public BitmapRenderer()
        {
            // Defaults give dark modules on a light background.
            this.Foreground = Color.Black;
            this.Background = Color.White;
        }

        /// <summary>
        /// Renders the specified BitMatrix
        /// </summary>
        /// <param name="matrix">BitMatrix</param>
        /// <param name="format">Barcode Format</param>
        /// <param name="content">The content</param>
        /// <returns>The corresponding bitmap</returns>
        public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content)
        {
            // Delegates to the full overload with default encoding options; that overload does not
            // read the options.
            BitmapRenderer barcodeBitmapRenderer = this;
            EncodingOptions optionsSafe = new EncodingOptions();
            return barcodeBitmapRenderer.Render(matrix, format, content, optionsSafe);
        }

        /// <summary>
        /// Renders the specified BitMatrix
        /// </summary>
        /// <param name="matrix">BitMatrix</param>
        /// <param name="format">Barcode Format</param>
        /// <param name="content">The content</param>
        /// <param name="options">Encoding Options</param>
        /// <returns>The corresponding bitmap</returns>
        public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content, EncodingOptions options)
        {
            // Each matrix cell becomes exactly one pixel with no scaling or margin, so a 21x21
            // matrix gives a 21x21 bitmap.
            int width = matrix.Width;
            int top = matrix.Height;
            int index = 0;
            // The buffer is row-major, width * height entries, for example 21 * 21 = 441 ints.
            int[] pixels = new int[width * top];
            Color foreground = this.Foreground;
            int alphaForeground = foreground.ToArgb();
            foreground = this.Background;
            int alphaBackground = foreground.ToArgb();
            for (int i = 0; i < top; i++)
            {
                for (int i1 = 0; i1 < width; i1++)
                {
                    // The matrix is indexed [x, y], column first, while the buffer is filled row
                    // by row, so index = y * width + x.
                    pixels[index] = (!matrix[i1, i]) ? alphaBackground : alphaForeground;
                    index++;
                }
            }
            // Argb8888 keeps the full alpha of both colors, so a transparent background stays
            // transparent.
            Bitmap bitmap = global::Android.Graphics.Bitmap.CreateBitmap(width, top, global::Android.Graphics.Bitmap.Config.Argb8888);
            // The stride equals the width because the rows are packed without padding.
            bitmap.SetPixels(pixels, 0, width, 0, 0, width, top);
            return bitmap;
        }
    }
}
