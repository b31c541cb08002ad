namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// Represents a point with x and y values.
    /// </summary>
    public class Point
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Point"/> class.
        /// </summary>
        public Point()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Point"/> class.
        /// </summary>
        /// <param name="x">The x-coordinate value.</param>
        /// <param name="y">The y-coordinate value.</param>
        public Point(float x, float y)
        {
            // Point is a plain class with no change notification, so bound views are not updated
            // when X or Y changes.
            this.X = x;
            this.Y = y;
        }
         

        #region X property
        private float _X;

        /// <summary>
        /// Gets or sets the x.
        /// </summary>
        /// <value>The x.</value>
        public float X
        {
            get { return this._X; }
            set
            {
                // Any float is accepted, including NaN and infinity.
                this._X = value;
            }
        }
        #endregion

        #region Y property
        private float _Y;

        /// <summary>
        /// Gets or sets the y.
        /// </summary>
        /// <value>The y.</value>
        public float Y
        {
            get { return _Y; }
            set
            {
                _Y = value;
            }
        }
        #endregion // Y property
    }
}
