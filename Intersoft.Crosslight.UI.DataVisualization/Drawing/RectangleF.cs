namespace Intersoft.Crosslight.UI.DataVisualization.Drawing
{
    /// <summary>
    /// A rectangle of a chart in floating-point coordinates.
    /// </summary>
    public struct RectangleF
    {
        public RectangleF(float x, float y, float width, float height)
        {
            this.X = x;
            this.Y = y;
            this.Width = width;
            this.Height = height;
        }

        public float X { get; set; }

        public float Y { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }
    }
}
