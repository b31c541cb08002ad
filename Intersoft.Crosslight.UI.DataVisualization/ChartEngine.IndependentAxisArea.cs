using System;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// Class for ChartEngine.
    /// </summary>
    public partial class ChartEngine
    {
        /// <summary>
        /// Determines the independent axis area.
        /// </summary>
        /// <param name="availableWidth">Available width.</param>
        /// <param name="availableHeight">Available height.</param>
        private void DetermineIndependentAxisArea(float availableWidth, float availableHeight)
        {
            //The maximum text width.
            int maximumTextWidth = 0;

            //The unit width for every a tick.
            int widthOfTicks = 0;

            //The unit height for every a tick.
            int heightOfTicks = 0;

            //The font for measuring the independent axis numbers.
            Font font1 = ChartView.IndependentAxisAppearance.Font.GetFont();

            //The font for measuring the title of the independent axis.
            Font font2 = ChartView.IndependentAxisAppearance.Title.Font.GetFont();

            //The text widths for the first and last texts and tick on the independent axis.
            int firstTextWidth = 0, lastTextWidth = 0, firstTickWidth = 0, lastTickWidth = 0;

            //Total width of the independent axis.
            float totalWidth = 0;

            //Total height of the independent axis.
            float totalHeight = 0;

            //The width of the staggerable area;
            int staggerableWidth;

            //The overlapping between the first number and the dependent axis.
            float overlappingWidth = ChartView.AvailableWidth - availableWidth;

            //The width a number takes beyond its overlapping.
            float restrictingWidth = 0;

            //The overlapping between the last number and the dependent axis.
            float lastOverlappingWidth = 0;

            if (ChartArea.IndependentAxis is NumericAxis)
            {
                //Determine the interval.
                if (!(ChartView.IndependentAxisAppearance is NumericAxis))
                {
                    if (ChartArea.IndependentAxis.Orientation == Orientations.Y)
                    {
                        ((NumericAxis)ChartArea.IndependentAxis).Interval = CalculateActualInterval((int)availableHeight, ((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum);
                    }
                    else if (ChartArea.IndependentAxis.Orientation == Orientations.X)
                    {
                        ((NumericAxis)ChartArea.IndependentAxis).Interval = CalculateActualInterval((int)availableWidth, ((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum);
                    }
                }
                else
                {
                    if (double.IsNaN(((NumericAxis)ChartView.IndependentAxisAppearance).Interval))
                    {
                        if (ChartArea.IndependentAxis.Orientation == Orientations.Y)
                        {
                            ((NumericAxis)ChartArea.IndependentAxis).Interval = CalculateActualInterval((int)availableHeight, ((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum);
                        }
                        else if (ChartArea.IndependentAxis.Orientation == Orientations.X)
                        {
                            ((NumericAxis)ChartArea.IndependentAxis).Interval = CalculateActualInterval((int)availableWidth, ((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum);
                        }
                    }
                }

                // Extends Maximum so the range is a whole number of intervals. Example: Minimum 0,
                // Maximum 95, Interval 20 gives a remainder of 15, so Maximum becomes 100 and
                // there are five steps.
                if ((((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum) % ((NumericAxis)ChartArea.IndependentAxis).Interval != 0)
                {
                    ((NumericAxis)ChartArea.IndependentAxis).Maximum += ((NumericAxis)ChartArea.IndependentAxis).Interval - (((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum) % ((NumericAxis)ChartArea.IndependentAxis).Interval;
                }

                // Only a negative Minimum is pushed outward, down to the next multiple of the
                // interval. Example: Minimum -15, Interval 20 becomes -20. A positive Minimum that
                // is not a multiple is left as it is.
                if (((NumericAxis)ChartArea.IndependentAxis).Minimum % ((NumericAxis)ChartArea.IndependentAxis).Interval != 0 && ((NumericAxis)ChartArea.IndependentAxis).Minimum < 0)
                {
                    ((NumericAxis)ChartArea.IndependentAxis).Minimum -= ((NumericAxis)ChartArea.IndependentAxis).Interval - Math.Abs(((NumericAxis)ChartArea.IndependentAxis).Minimum) % ((NumericAxis)ChartArea.IndependentAxis).Interval;
                }

                // The number of steps, not labels: the loop below measures counts + 1 labels. The
                // cast truncates, so a range that is still not a whole multiple drops the partial
                // step.
                int counts = (int)((((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum) / ((NumericAxis)ChartArea.IndependentAxis).Interval);

                //Calculate the average width and height for a tick.
                if (ChartArea.IndependentAxis.Orientation == Orientations.X)
                {
                    // Integer division gives whole pixels per step. If counts is zero (a range
                    // narrower than one interval), the whole length is used as one step.
                    widthOfTicks = (int)availableWidth / Math.Max(counts, 1);
                }
                else
                {
                    widthOfTicks = (int)availableHeight / Math.Max(counts, 1);
                }

                heightOfTicks = ChartView.GetTextHeight(font1);

                string formatString = "";

                if (ChartView.IndependentAxisAppearance is NumericAxis)
                {
                    formatString = ((NumericAxis)ChartView.IndependentAxisAppearance).NumberFormat;
                }

                if (formatString == "")
                {
                    formatString = "N0";
                }

                #region Compute some statistics
                //Compute some statistics.
                for (int i = 0; i <= counts; i++)
                {
                    // Label values run from Minimum in steps of Interval, so the last one equals
                    // Maximum only when the range was rounded to a multiple above.
                    double num = ((NumericAxis)ChartArea.IndependentAxis).Minimum + i * ((NumericAxis)ChartArea.IndependentAxis).Interval;
                    string text1 = num.ToString(formatString);

                    if (ChartView.UsePercentageValue)
                    {
                        text1 = text1 + " %";
                    }

                    //Width of the text.
                    int textWidth = ChartView.GetTextWidth(text1, font1);

                    //Get the max text width.
                    if (maximumTextWidth < textWidth)
                    {
                        maximumTextWidth = textWidth;
                    }

                    // The widths of the first two labels and the last two labels are kept for the
                    // overlap test at the axis ends. With counts of 1, index 0 is both first text
                    // and last tick, and index 1 is both first tick and last text.
                    if (i == 0)
                    {
                        firstTextWidth = textWidth;
                    }

                    if (i == 1)
                    {
                        firstTickWidth = textWidth;
                    }

                    if (i == counts - 1)
                    {
                        lastTickWidth = textWidth;
                    }

                    if (i == counts)
                    {
                        lastTextWidth = textWidth;
                    }
                }
                #endregion
            }

            if (!ChartView.IndependentAxisAppearance.IsTickVisible)
            {
                ChartArea.IndependentAxis.TickWidth = (int)(2 * ChartView.ScaledDensity);
            }
            //Calculate the total area.
            #region Calculate the total area.

            //Y to the total area.
            float yAxis = 0;

            //X to the total area.
            float xAxis = 0;

            //The max width in Pixel for text on the independent axis.
            if (ChartView.IndependentAxisAppearance.TextWidth != null)
            {
                // A fixed TextWidth from the appearance replaces the measured maximum, scaled from
                // density-independent units to pixels. Measured labels wider than this no longer
                // drive the mode choice.
                maximumTextWidth = (int)(ChartView.IndependentAxisAppearance.TextWidth.Value * ChartView.ScaledDensity);
            }

            // On a horizontal axis, label width competes with tick spacing, so the label mode is
            // escalated until labels fit. A vertical axis only needs horizontal room for the
            // widest label.
            if (ChartArea.IndependentAxis.Orientation == Orientations.X)
            {
                //The width of a tick.
                staggerableWidth = widthOfTicks;

                //If use normal mode but dose not have space to draw, set it to staggerable.
                if (ChartArea.IndependentAxis.Mode == Modes.Normal && maximumTextWidth >= staggerableWidth)
                {
                    ChartArea.IndependentAxis.Mode = Modes.Stagger2;
                }

                //If use stagger2 mode but dose not have space to draw, set it to stagger3.
                if (ChartArea.IndependentAxis.Mode == Modes.Stagger2 && maximumTextWidth >= staggerableWidth * 2)
                {
                    ChartArea.IndependentAxis.Mode = Modes.Stagger3;
                }

                //If use stagger3 mode but dose not have space to draw, set it to rotated mode.
                if (ChartArea.IndependentAxis.Mode == Modes.Stagger3 && maximumTextWidth >= staggerableWidth * 3)
                {
                    ChartArea.IndependentAxis.Mode = Modes.Rotated;
                }

                //If the first number and the last number overlapped with dependent axis area?
                bool isOverlapped = false;

                // After escalation, the room per label matches the chosen mode. Rotated leaves it
                // at one tick width, but Rotated returns below before the room is used.
                if (ChartArea.IndependentAxis.Mode == Modes.Normal)
                {
                    staggerableWidth = widthOfTicks;
                }
                else if (ChartArea.IndependentAxis.Mode == Modes.Stagger2)
                {
                    staggerableWidth = widthOfTicks * 2;
                }
                else if (ChartArea.IndependentAxis.Mode == Modes.Stagger3)
                {
                    staggerableWidth = widthOfTicks * 3;
                }

                // Half of the end label hangs past the axis end. Any part beyond the gap toward
                // the dependent axis pushes it toward its neighbour. If that and the neighbour's
                // half width exceed the room per label, one more level of staggering is needed.
                if (firstTextWidth / 2 > overlappingWidth)
                {
                    restrictingWidth = firstTextWidth / 2 - overlappingWidth;
                    if (firstTextWidth / 2 + firstTickWidth / 2 + restrictingWidth > staggerableWidth)
                    {
                        isOverlapped = true;
                    }
                }

                // lastOverlappingWidth is always 0 here, so any last label with a nonzero half
                // width is counted as fully beyond the axis end.
                if (!isOverlapped && lastTextWidth / 2 > lastOverlappingWidth)
                {
                    restrictingWidth = lastTextWidth / 2 - lastOverlappingWidth;
                    if (lastTextWidth / 2 + lastTickWidth / 2 + restrictingWidth > staggerableWidth)
                    {
                        isOverlapped = true;
                    }
                }

                // Only one extra level is applied for end overlap, with no further re-check of the
                // new mode.
                if (isOverlapped)
                {
                    if (ChartArea.IndependentAxis.Mode == Modes.Normal)
                    {
                        ChartArea.IndependentAxis.Mode = Modes.Stagger2;
                    }
                    else if (ChartArea.IndependentAxis.Mode == Modes.Stagger2)
                    {
                        ChartArea.IndependentAxis.Mode = Modes.Stagger3;
                    }
                    else if (ChartArea.IndependentAxis.Mode == Modes.Stagger3)
                    {
                        ChartArea.IndependentAxis.Mode = Modes.Rotated;
                    }
                }

                // In rotated mode, totalWidth holds the strip's vertical thickness (widest label
                // plus tick) and totalHeight holds its horizontal length. The names are swapped
                // relative to the rectangle built below.
                if (ChartArea.IndependentAxis.Mode == Modes.Rotated)
                {
                    // Calculate the total width.
                    totalWidth = maximumTextWidth + ChartArea.IndependentAxis.TickWidth;

                    //Calculate the totalWidth.
                    totalHeight = availableWidth;

                    //Append the height for the title.
                    if (ChartView.IndependentAxisAppearance.Title != null && ChartView.IndependentAxisAppearance.Title.Text != "")
                    {
                        totalWidth += ChartView.GetTextHeight(font2) + ChartView.IndependentAxisAppearance.Title.ActualMargin.Top + ChartView.IndependentAxisAppearance.Title.ActualMargin.Bottom;
                    }

                    //Collapse the area when the axis is hidden.
                    if (!ChartView.IndependentAxisAppearance.IsVisible)
                    {
                        // A hidden axis keeps a 1-pixel strip rather than zero.
                        totalWidth = 1;
                    }

                    //Calculate the area.

                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    {
                        xAxis = ChartArea.Area.Left;
                    }
                    else
                    {
                        xAxis = ChartArea.Area.Right - totalHeight;
                    }

                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        yAxis = ChartArea.Area.Top;
                    }
                    else
                    {
                        yAxis = ChartArea.Area.Bottom - totalWidth;
                    }
                    // The rectangle is built from left, top, right and bottom edges, not from a
                    // size.
                    ChartArea.IndependentAxis.Area = new Rectangle(xAxis, yAxis, xAxis + totalHeight, yAxis + totalWidth);

                    // Returns early so the row-based thickness below does not overwrite the
                    // rotated thickness.
                    return;
                }
                // Each extra stagger row adds one text height. Example: a text height of 14 in
                // Stagger3 adds 28.
                int heightOffSet = 0;

                if (ChartArea.IndependentAxis.Mode == Modes.Stagger2)
                {
                    heightOffSet = heightOfTicks;
                }
                else if (ChartArea.IndependentAxis.Mode == Modes.Stagger3)
                {
                    heightOffSet = heightOfTicks * 2;
                }

                //Calculate the totalWidth.
                totalHeight = availableWidth;

                //Calculate the total height.
                totalWidth = heightOfTicks + ChartArea.IndependentAxis.TickWidth + heightOffSet;

                //Append the height for the title.
                if (ChartView.IndependentAxisAppearance.Title != null && ChartView.IndependentAxisAppearance.Title.Text != "")
                {
                    totalWidth += ChartView.GetTextHeight(font2) + ChartView.IndependentAxisAppearance.Title.ActualMargin.Top + ChartView.IndependentAxisAppearance.Title.ActualMargin.Bottom;
                }

                //Collapse the area when the axis is hidden.
                if (!ChartView.IndependentAxisAppearance.IsVisible)
                {
                    totalWidth = 1;
                }

                //Calculate the area.
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    xAxis = ChartArea.Area.Left;
                }
                else
                {
                    xAxis = ChartArea.Area.Right - totalHeight;
                }

                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    yAxis = ChartArea.Area.Top;
                }
                else
                {
                    yAxis = ChartArea.Area.Bottom - totalWidth;
                }
                ChartArea.IndependentAxis.Area = new Rectangle(xAxis, yAxis, xAxis + totalHeight, yAxis + totalWidth);
            }
            else
            {
                //Calculate the total height.
                totalHeight = availableHeight;

                //Calculate the totalWidth.
                totalWidth = maximumTextWidth + ChartArea.IndependentAxis.TickWidth + Space;

                //Append the height for the title.
                if (ChartView.IndependentAxisAppearance.Title != null && ChartView.IndependentAxisAppearance.Title.Text != "")
                {
                    totalWidth += ChartView.GetTextHeight(font2) + ChartView.IndependentAxisAppearance.Title.ActualMargin.Left + ChartView.IndependentAxisAppearance.Title.ActualMargin.Right;
                }

                //Collapse the area when the axis is hidden.
                if (!ChartView.IndependentAxisAppearance.IsVisible)
                {
                    totalWidth = 1;
                }

                // The vertical strip spans the available height and is anchored at the bottom when
                // the dependent axis sits on top.
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    yAxis = ChartArea.Area.Bottom - totalHeight;
                }
                else
                {
                    yAxis = ChartArea.Area.Top;
                }

                // availableWidth measures from the right edge of the chart area. On the right, the
                // strip ends at the edge of that span; otherwise it starts there.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    xAxis = ChartArea.Area.Left + availableWidth - totalWidth;
                }
                else
                {
                    xAxis = ChartArea.Area.Right - availableWidth;
                }
                ChartArea.IndependentAxis.Area = new Rectangle(xAxis, yAxis, xAxis + totalWidth, yAxis + totalHeight);
            }
        }
    }
}
#endregion
