namespace Intersoft.Crosslight.UI.Core.Common
{
    /// <summary>
    /// The modules of a barcode: a grid of dark (true) and light (false) cells, indexed [x, y].
    /// </summary>
    public class BitMatrix
    {
        private readonly ZXing.Common.BitMatrix _matrix;

        internal BitMatrix(ZXing.Common.BitMatrix matrix)
        {
            this._matrix = matrix;
        }

        public int Width
        {
            get { return this._matrix.Width; }
        }

        public int Height
        {
            get { return this._matrix.Height; }
        }

        /// <summary>
        /// Gets whether the cell at column x and row y is dark.
        /// </summary>
        public bool this[int x, int y]
        {
            get { return this._matrix[x, y]; }
        }
    }
}
