namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// Defines a rectangular structure.  Meant as a full service
    /// platform independent replacement for System.Drawing.RectangleF
    /// </summary>
    public class Rectangle
    {
        /// <summary>
        /// 左端の位置
        /// </summary>
        private float m_Left;
        /// <summary>
        /// 右端の位置
        /// </summary>
        private float m_Right;
        /// <summary>
        /// 上端の位置
        /// </summary>
        private float m_Top;
        /// <summary>
        /// 下端の位置
        /// </summary>
        private float m_Bottom;

        /// <summary>
        /// Gets or sets the x-axis value of the left side of the rectangle
        /// </summary>
        public float Left
        {
            get { return m_Left; }
            set { m_Left = value; }
        }

        /// <summary>
        /// Gets or sets the x-axis value of the right side of 
        /// the rectangle.
        /// </summary>
        public float Right
        {
            get { return m_Right; }
            set { m_Right = value; }
        }

        /// <summary>
        /// Gets or sets the y-axis value of the top side of the rectangle.
        /// </summary>
        public float Top
        {
            get { return m_Top; }
            set { m_Top = value; }
        }

        /// <summary>
        /// Gets or sets the y-axis value of the bottom side of the rectangle.
        /// </summary>
        public float Bottom
        {
            get { return m_Bottom; }
            set { m_Bottom = value; }
        }

        /// <summary>
        /// 箱の幅を返す (Widthプロパティ)
        /// </summary>      
        public float Width
        {
            // Derived from the edges, so it goes negative if Right is less than Left. For example,
            // Left 10 and Right 4 give a width of -6.
            get { return Right - Left; }
        }

        /// <summary>
        /// 箱の高さを返す (Heightプロパティ)
        /// </summary>
        public float Height
        {
            // Assumes y grows downward, so Bottom is greater than Top. For example, Top 5 and
            // Bottom 20 give a height of 15.
            get { return Bottom - Top; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Rectangle"/> class.
        /// </summary>
        public Rectangle()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Rectangle"/> class.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="top">The top.</param>
        /// <param name="right">The right.</param>
        /// <param name="bottom">The bottom.</param>
        public Rectangle(float left, float top, float right, float bottom)
        {
            // The arguments follow left, top, right, bottom order rather than x, y, width, height.
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
    }
}
