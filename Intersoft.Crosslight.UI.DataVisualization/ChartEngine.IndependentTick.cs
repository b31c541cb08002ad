/*
 * ChartEngine.DrawIndependentTick computes the rectangle for the independent-axis tick at a given
 * index; nothing is drawn here. Along the axis, the position is index times SpaceBetweenTick,
 * counted from one end of the axis Area. Which end depends on the dependent axis's AxisPosition.
 * Across the axis, the tick spans TickWidth on the side chosen by the independent axis's
 * AxisPosition. The third and fourth values returned are end coordinates: along the axis they
 * equal the start, and across it they lie TickWidth away.
 */
using Intersoft.Crosslight.Drawing;
using Intersoft.Crosslight.UI.DataVisualization.Drawing;
using AxisOrientation = Intersoft.Crosslight.UI.DataVisualization.Orientations;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    #region class ChartEngine ...
    /// <summary>
    /// Class to create and manage the chart engine.
    /// </summary>
    public partial class ChartEngine
    {
        #region public Rectangle DrawIndependentTick(int index)
        /// <summary>
        /// Draw the independent axis tick and return its rectangle range.
        /// </summary>
        /// <param name="index">Index of the tick</param>
        /// <returns>Rectangle range for the tick.</returns>
        public Rectangle DrawIndependentTick(int index)
        {
            #region Declarations
            // Every branch below assigns all four values, so these zeros are only initial
            // placeholders.
            int yStart = 0, xStart = 0, yOffset = 0, xOffset = 0;
            #endregion Declarations
            #region Draw ticks
            // For a horizontal axis, x moves with the index and y spans the tick length. For a
            // vertical axis, the roles swap.
            if (this.ChartArea.IndependentAxis.Orientation == AxisOrientation.Horizontal)
            {
                // When the dependent axis is on the right, ticks are counted from the right edge.
                // For example, with width 300, spacing 50 and index 2, x is 300 - 100 = 200;
                // otherwise x is 100. The (int) cast truncates the width, and no clamping is
                // applied, so index 7 gives -50.
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    xStart = (int)this.ChartArea.IndependentAxis.Area.Width - (index * this.ChartArea.IndependentAxis.SpaceBetweenTick);
                    xOffset = (int)this.ChartArea.IndependentAxis.Area.Width - (index * this.ChartArea.IndependentAxis.SpaceBetweenTick);
                }
                else
                {
                    xStart = index * this.ChartArea.IndependentAxis.SpaceBetweenTick;
                    xOffset = index * this.ChartArea.IndependentAxis.SpaceBetweenTick;
                }

                // With the axis on top, the tick sits against the bottom edge of its area. For
                // example, with height 40 and TickWidth 5, y runs from 35 to 40; otherwise it runs
                // from 0 to 5.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    yStart = (int)(this.ChartArea.IndependentAxis.Area.Height - this.ChartArea.IndependentAxis.TickWidth);
                    yOffset = (int)this.ChartArea.IndependentAxis.Area.Height;
                }
                else
                {
                    yStart = 0;
                    yOffset = this.ChartArea.IndependentAxis.TickWidth;
                }
            }
            else
            {
                // With the axis on the right, the tick runs from x 0 to TickWidth. Otherwise it
                // hugs the right edge, running from Width - TickWidth to Width.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    xStart = 0;
                    xOffset = this.ChartArea.IndependentAxis.TickWidth;
                }
                else
                {
                    xStart = (int)(this.ChartArea.IndependentAxis.Area.Width - this.ChartArea.IndependentAxis.TickWidth);
                    xOffset = (int)this.ChartArea.IndependentAxis.Area.Width;
                }

                // When the dependent axis is on top, ticks go downward from y 0. Otherwise they
                // rise from the bottom: with height 200, spacing 40 and index 1, y is 160.
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    yStart = index * this.ChartArea.IndependentAxis.SpaceBetweenTick;
                    yOffset = index * this.ChartArea.IndependentAxis.SpaceBetweenTick;
                }
                else
                {
                    yStart = (int)this.ChartArea.IndependentAxis.Area.Height - (index * this.ChartArea.IndependentAxis.SpaceBetweenTick);
                    yOffset = (int)this.ChartArea.IndependentAxis.Area.Height - (index * this.ChartArea.IndependentAxis.SpaceBetweenTick);
                }
            }
            #endregion Draw ticks
            #region Return tick rectangle range
            // The values are passed as start x, start y, end x, end y, not as a width and height.
            return new Rectangle(xStart, yStart, xOffset, yOffset);
            #endregion Return tick rectangle range
        }
        #endregion public Rectangle DrawIndependentTick(int index)
    }
    #endregion class ChartEngine ...
}
