/*
 * Lays out the two chart axes and turns value ranges into screen rectangles for extra grid-line
 * bands. DrawAxis sets the shared Space and both tick widths from the view's scaled density.
 * DetermineAxisArea then sizes each axis area through DetermineIndependentAxisArea and
 * DetermineDependentAxisArea, rerunning them with less width or height until the areas stop
 * overlapping. The two band methods read those axis areas. Each maps a value to a pixel offset as
 * its fraction of the axis range times the axis LineWidth, then adds it to or subtracts it from an
 * edge of the other axis's area. Their results therefore reflect the most recent layout.
 */
using System;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    public partial class ChartEngine
    {
        /// <summary>
        /// Returns the screen band between two numeric values. Equals is case-sensitive, so only
        /// the exact text "independent" measures along the independent axis and offsets from the
        /// dependent axis area; any other text uses the dependent axis and offsets from the
        /// independent axis area. Example: Minimum 0, Maximum 100, LineWidth 400, start 25, end 75,
        /// axis at bottom with Area.Top 500. The offsets are 100 and 300, giving bottom 400 and top
        /// 200.
        /// </summary>
        public Rectangle GetNumericAdditionalGridLinesArea(double startValue, double endValue, string dependentOrIndependent)
        {
            // Edges the chosen branch does not set stay 0, so a horizontal band carries only top
            // and bottom and a vertical band only left and right.
            float left = 0;
            float top = 0;
            float right = 0;
            float bottom = 0;

            if (dependentOrIndependent.Equals("independent"))
            {
                // The axis span in value units. If Maximum equals Minimum this is 0, and the
                // double division below gives infinity or NaN rather than throwing.
                double numerator = ((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum;
                double difference = Convert.ToDouble(startValue) - ((NumericAxis)ChartArea.IndependentAxis).Minimum;
                // Pixel offset of startValue: its fraction of the span scaled by the axis
                // LineWidth. Nothing clamps it, so values outside Minimum to Maximum land before
                // the edge or past the far end.
                double lineWidth = ChartArea.IndependentAxis.LineWidth * difference / numerator; 

                // The band runs across the dependent axis's direction. When that axis lies along
                // X, the values set top and bottom; otherwise they set left and right.
                if (ChartArea.DependentAxis.Orientation == Orientations.X)
                {
                    // When the axis sits on top, offsets grow downward from its Bottom edge. So
                    // startValue gives top and endValue gives bottom.
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        top = ChartArea.DependentAxis.Area.Bottom + (float) lineWidth;
                        // difference and lineWidth are reused for endValue. numerator stays the
                        // same because both values share one axis range.
                        difference = Convert.ToDouble(endValue) - ((NumericAxis)ChartArea.IndependentAxis).Minimum;
                        lineWidth = ChartArea.IndependentAxis.LineWidth * difference / numerator;
                        bottom = ChartArea.DependentAxis.Area.Bottom + (float) lineWidth;
                    }
                    else
                    {
                        // Here offsets are subtracted from Top. A larger value lands higher on
                        // screen, so startValue sets the far edge (bottom) and endValue sets the near
                        // edge (top). With startValue < endValue, top stays above bottom.
                        bottom = ChartArea.DependentAxis.Area.Top - (float) lineWidth;
                        difference = Convert.ToDouble(endValue) - ((NumericAxis)ChartArea.IndependentAxis).Minimum;
                        lineWidth = ChartArea.IndependentAxis.LineWidth * difference / numerator;
                        top = ChartArea.DependentAxis.Area.Top - (float) lineWidth;
                    }
                }
                else if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    // On a vertical axis the same rule applies horizontally. Offsets are added to
                    // Right, so startValue gives left and endValue gives right.
                    left = ChartArea.DependentAxis.Area.Right + (float) lineWidth;
                    difference = Convert.ToDouble(endValue) - ((NumericAxis)ChartArea.IndependentAxis).Minimum;
                    lineWidth = ChartArea.IndependentAxis.LineWidth * difference / numerator;
                    right = ChartArea.DependentAxis.Area.Right + (float) lineWidth;
                }
                else
                {
                    // Offsets are subtracted from Left, so the assignments swap as in the bottom
                    // case: startValue sets right and endValue sets left.
                    right = ChartArea.DependentAxis.Area.Left - (float) lineWidth;
                    difference = Convert.ToDouble(endValue) - ((NumericAxis)ChartArea.IndependentAxis).Minimum;
                    lineWidth = ChartArea.IndependentAxis.LineWidth * difference / numerator;
                    left = ChartArea.DependentAxis.Area.Left - (float) lineWidth;
                }
            }
            else
            {
                // Same mapping as the independent branch, but it uses the dependent axis's range
                // and LineWidth. The offsets are taken from the independent axis area, whose
                // orientation and AxisPosition pick the edges.
                double numerator = ((NumericAxis)ChartArea.DependentAxis).Maximum - ((NumericAxis)ChartArea.DependentAxis).Minimum;
                double difference = Convert.ToDouble(startValue) - ((NumericAxis)ChartArea.DependentAxis).Minimum;
                double lineWidth = ChartArea.DependentAxis.LineWidth * difference / numerator; 

                // The four edge cases mirror the independent branch: adding to Bottom or Right
                // keeps start on the near edge, and subtracting from Top or Left swaps start onto
                // the far edge.
                if (ChartArea.IndependentAxis.Orientation == Orientations.X)
                {
                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        top = ChartArea.IndependentAxis.Area.Bottom + (float) lineWidth;
                        difference = Convert.ToDouble(endValue) - ((NumericAxis)ChartArea.DependentAxis).Minimum;
                        lineWidth = ChartArea.DependentAxis.LineWidth * difference / numerator;
                        bottom = ChartArea.IndependentAxis.Area.Bottom + (float) lineWidth;
                    }
                    else
                    {
                        bottom = ChartArea.IndependentAxis.Area.Top - (float) lineWidth;
                        difference = Convert.ToDouble(endValue) - ((NumericAxis)ChartArea.DependentAxis).Minimum;
                        lineWidth = ChartArea.DependentAxis.LineWidth * difference / numerator;
                        top = ChartArea.IndependentAxis.Area.Top - (float) lineWidth;
                    }
                }
                else if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    left = ChartArea.IndependentAxis.Area.Right + (float) lineWidth;
                    difference = Convert.ToDouble(endValue) - ((NumericAxis)ChartArea.DependentAxis).Minimum;
                    lineWidth = ChartArea.DependentAxis.LineWidth * difference / numerator;
                    right = ChartArea.IndependentAxis.Area.Right + (float) lineWidth;
                }
                else
                {
                    right = ChartArea.IndependentAxis.Area.Left - (float) lineWidth;
                    difference = Convert.ToDouble(endValue) - ((NumericAxis)ChartArea.DependentAxis).Minimum;
                    lineWidth = ChartArea.DependentAxis.LineWidth * difference / numerator;
                    left = ChartArea.IndependentAxis.Area.Left - (float) lineWidth;
                }
            }

            // All four values are absolute coordinates measured from an axis edge, not sizes
            // relative to left and top.
            return new Rectangle(left, top, right, bottom);
        }

        /// <summary>
        /// Date version of the band mapping. It always measures along the dependent axis, which
        /// must be a DateTimeAxis with both Minimum and Maximum set, because .Value on an empty
        /// nullable throws InvalidOperationException. The offsets come from the independent axis
        /// area, as in the numeric method's dependent branch.
        /// </summary>
        public Rectangle GetDateTimeAdditionalGridLinesArea(DateTime startValue, DateTime endValue)
        {
            float left = 0, top = 0, right = 0, bottom = 0;
            TimeSpan? totalDifference = null, difference = null;
            double lineWidth = 0;

            // The range length as a TimeSpan. The fractions compare TotalDays, so the time of day
            // counts as part of a day.
            totalDifference = ((DateTimeAxis)ChartArea.DependentAxis).Maximum.Value - ((DateTimeAxis)ChartArea.DependentAxis).Minimum.Value;
            difference = startValue.Subtract(((DateTimeAxis)ChartArea.DependentAxis).Minimum.Value);
            // Example: a 10-day range, startValue 4 days after Minimum and LineWidth 500 give 4 /
            // 10 * 500 = 200 pixels. A zero-length range makes the division give infinity or NaN.
            lineWidth = difference.Value.TotalDays / totalDifference.Value.TotalDays * Convert.ToDouble(ChartArea.DependentAxis.LineWidth);
            // Horizontal independent axis: only top and bottom are set, and left and right stay 0.
            if (ChartArea.IndependentAxis.Orientation == Orientations.X)
            {
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    // Offsets are added to the Bottom of a top-placed axis, so startValue sets top
                    // and endValue sets bottom.
                    top = ChartArea.IndependentAxis.Area.Bottom + (float) lineWidth;
                    difference = endValue.Subtract(((DateTimeAxis)ChartArea.DependentAxis).Minimum.Value);
                    lineWidth = difference.Value.TotalDays / totalDifference.Value.TotalDays * Convert.ToDouble(ChartArea.DependentAxis.LineWidth);
                    bottom = ChartArea.IndependentAxis.Area.Bottom + (float) lineWidth;
                }
                else
                {
                    // The value is subtracted from Top, so endValue produces the smaller
                    // coordinate. Start therefore fills bottom and end fills top.
                    bottom = ChartArea.IndependentAxis.Area.Top - (float) lineWidth;
                    difference = endValue.Subtract(((DateTimeAxis)ChartArea.DependentAxis).Minimum.Value);
                    lineWidth = difference.Value.TotalDays / totalDifference.Value.TotalDays * Convert.ToDouble(ChartArea.DependentAxis.LineWidth);
                    top = ChartArea.IndependentAxis.Area.Top - (float) lineWidth;
                }
            }
            else if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
            {
                // Vertical independent axis at Top: offsets are added to its Right edge, so
                // startValue gives left and endValue gives right. Top and bottom stay 0.
                left = ChartArea.IndependentAxis.Area.Right + (float) lineWidth;
                difference = endValue.Subtract(((DateTimeAxis)ChartArea.DependentAxis).Minimum.Value);
                lineWidth = difference.Value.TotalDays / totalDifference.Value.TotalDays * Convert.ToDouble(ChartArea.DependentAxis.LineWidth);
                right = ChartArea.IndependentAxis.Area.Right + (float) lineWidth;
            }
            else
            {
                // As in the vertical case, subtracting from Left puts startValue on the far edge
                // (right) and endValue on the near edge (left).
                right = ChartArea.IndependentAxis.Area.Left - (float) lineWidth;
                difference = endValue.Subtract(((DateTimeAxis)ChartArea.DependentAxis).Minimum.Value);
                lineWidth = difference.Value.TotalDays / totalDifference.Value.TotalDays * Convert.ToDouble(ChartArea.DependentAxis.LineWidth);
                left = ChartArea.IndependentAxis.Area.Left - (float) lineWidth;
            }

            return new Rectangle(left, top, right, bottom);
        }

        /// <summary>
        /// Spacing in whole pixels, set by DrawAxis from the scaled density and exposed internally
        /// through Space.
        /// </summary>
        private int _space;

        internal int Space
        {
            get { return _space; }
            set { _space = value; }
        }

        public void DrawAxis()
        {
            // 4 density-independent units converted to pixels and truncated by the int cast. A
            // ScaledDensity of 2.5 gives 10, and 1.9 gives 7.
            Space = (int) (4f * ChartView.ScaledDensity);
            ChartArea.IndependentAxis.TickWidth = (int) (4f * ChartView.ScaledDensity);
            ChartArea.DependentAxis.TickWidth = (int) (4f * ChartView.ScaledDensity);
            // Space and both tick widths are assigned before the axis areas are computed, so they
            // are already current when DetermineAxisArea runs.
            DetermineAxisArea();
        }

        /// <summary>
        /// Sizes both axis areas for the current orientation and positions. One axis is sized first
        /// with the full available space, and the other gets that space minus the first's width or
        /// height. A loop then re-sizes whichever area still overlaps. Each retry subtracts the
        /// other axis's current size from the full AvailableWidth or AvailableHeight, not from the
        /// last result. The loop ends only when the Determine methods return areas that no longer
        /// cross.
        /// </summary>
        private void DetermineAxisArea()
        {
            // Independent axis vertical: width is traded against the independent area's Width, and
            // height against the dependent area's Height.
            if (ChartArea.IndependentAxis.Orientation == Orientations.Y)
            {
                switch (ChartView.DependentAxisAppearance.AxisPosition)
                {
                    // With the dependent axis at Zero, the independent area is sized first and the
                    // dependent axis gets the width left over. In every other position the
                    // dependent area goes first and the independent area gets the height left
                    // over.
                    case AxisPositions.Zero:
                        DetermineIndependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight);
                        // The int cast truncates the float Width, so a width of 80.6 leaves
                        // AvailableWidth - 80 for the dependent axis.
                        float availableWidth = ChartView.AvailableWidth - (int) ChartArea.IndependentAxis.Area.Width;
                        float tempHeight = ChartView.AvailableHeight;
                        DetermineDependentAxisArea(availableWidth, tempHeight);
                        break;
                    default:
                        DetermineDependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight);
                        DetermineIndependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight - (int) ChartArea.DependentAxis.Area.Height);
                        break;
                }

                // Each of the four loops below checks one horizontal and one vertical overlap,
                // chosen by where each axis sits. With the independent axis at Top, the dependent
                // area must begin at or right of the independent area's Right edge.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
                    {
                        // Both checks run on every pass, and the second one sees the area the
                        // first just rebuilt. Fixing one overlap can reopen the other, so the loop
                        // repeats until both conditions are false together.
                        while (ChartArea.DependentAxis.Area.Left < ChartArea.IndependentAxis.Area.Right || ChartArea.IndependentAxis.Area.Bottom > ChartArea.DependentAxis.Area.Top)
                        {
                            if (ChartArea.DependentAxis.Area.Left < ChartArea.IndependentAxis.Area.Right)
                            {
                                // The dependent axis width is recomputed from the full
                                // AvailableWidth minus the independent area's current width.
                                // Repeated passes keep it shrinking only if that width changes.
                                int temp = ChartView.AvailableWidth - (int) ChartArea.IndependentAxis.Area.Width;
                                DetermineDependentAxisArea(temp, ChartView.AvailableHeight);
                            }

                            if (ChartArea.IndependentAxis.Area.Bottom > ChartArea.DependentAxis.Area.Top)
                            {
                                int temp = ChartView.AvailableHeight - (int) ChartArea.DependentAxis.Area.Height;
                                DetermineIndependentAxisArea(ChartView.AvailableWidth, temp);
                            }
                        }
                    }
                    else
                    {
                        // Dependent axis not at Bottom: the vertical test flips and requires the
                        // independent area's Top to be at or below the dependent area's Bottom.
                        while (ChartArea.DependentAxis.Area.Left < ChartArea.IndependentAxis.Area.Right || ChartArea.IndependentAxis.Area.Top < ChartArea.DependentAxis.Area.Bottom)
                        {
                            if (ChartArea.DependentAxis.Area.Left < ChartArea.IndependentAxis.Area.Right)
                            {
                                int temp = ChartView.AvailableWidth - (int) ChartArea.IndependentAxis.Area.Width;
                                DetermineDependentAxisArea(temp, ChartView.AvailableHeight);
                            }

                            if (ChartArea.IndependentAxis.Area.Top < ChartArea.DependentAxis.Area.Bottom)
                            {
                                int temp = ChartView.AvailableHeight - (int) ChartArea.DependentAxis.Area.Height;
                                DetermineIndependentAxisArea(ChartView.AvailableWidth, temp);
                            }
                        }
                    }
                }
                else
                {
                    // Independent axis not at Top: the horizontal test requires the dependent
                    // area's Right edge to be at or left of the independent area's Left edge.
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
                    {
                        while (ChartArea.DependentAxis.Area.Right > ChartArea.IndependentAxis.Area.Left || ChartArea.IndependentAxis.Area.Bottom > ChartArea.DependentAxis.Area.Top)
                        {
                            if (ChartArea.DependentAxis.Area.Right > ChartArea.IndependentAxis.Area.Left)
                            {
                                int temp = ChartView.AvailableWidth - (int) ChartArea.IndependentAxis.Area.Width;
                                DetermineDependentAxisArea(temp, ChartView.AvailableHeight);
                            }

                            if (ChartArea.IndependentAxis.Area.Bottom > ChartArea.DependentAxis.Area.Top)
                            {
                                int temp = ChartView.AvailableHeight - (int) ChartArea.DependentAxis.Area.Height;
                                DetermineIndependentAxisArea(ChartView.AvailableWidth, temp);
                            }
                        }
                    }
                    else
                    {
                        // Both tests flipped: the dependent area must end left of the independent
                        // area and sit above it.
                        while (ChartArea.DependentAxis.Area.Right > ChartArea.IndependentAxis.Area.Left || ChartArea.IndependentAxis.Area.Top < ChartArea.DependentAxis.Area.Bottom)
                        {
                            if (ChartArea.DependentAxis.Area.Right > ChartArea.IndependentAxis.Area.Left)
                            {
                                int temp = ChartView.AvailableWidth - (int) ChartArea.IndependentAxis.Area.Width;
                                DetermineDependentAxisArea(temp, ChartView.AvailableHeight);
                            }
                            if (ChartArea.IndependentAxis.Area.Top < ChartArea.DependentAxis.Area.Bottom)
                            {
                                int temp = ChartView.AvailableHeight - (int) ChartArea.DependentAxis.Area.Height;
                                DetermineIndependentAxisArea(ChartView.AvailableWidth, temp);
                            }
                        }
                    }
                }
            }
            else
            {
                // Independent axis horizontal: at Bottom, the dependent area is sized first and
                // the independent area gets the width left over. Otherwise the independent area
                // goes first and the dependent area gets the height left over.
                switch (ChartView.IndependentAxisAppearance.AxisPosition)
                {
                    case AxisPositions.Bottom:
                        DetermineDependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight);
                        DetermineIndependentAxisArea(ChartView.AvailableWidth - (int) ChartArea.DependentAxis.Area.Width, ChartView.AvailableHeight);
                        break;

                    default:
                        DetermineIndependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight);
                        DetermineDependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight - (int) ChartArea.IndependentAxis.Area.Height);
                        break;
                }

                // The same overlap loops with the roles swapped: width retries go to the
                // independent axis and height retries to the dependent axis.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        // Both at Top: the independent area must start at or right of the
                        // dependent area's Right edge, and the dependent area's Top must be at or
                        // below the independent area's Bottom.
                        while (ChartArea.IndependentAxis.Area.Left < ChartArea.DependentAxis.Area.Right || ChartArea.DependentAxis.Area.Top < ChartArea.IndependentAxis.Area.Bottom)
                        {
                            if (ChartArea.IndependentAxis.Area.Left < ChartArea.DependentAxis.Area.Right)
                            {
                                int temp = ChartView.AvailableWidth - (int) ChartArea.DependentAxis.Area.Width;
                                DetermineIndependentAxisArea(temp, ChartView.AvailableHeight);
                            }

                            if (ChartArea.DependentAxis.Area.Top < ChartArea.IndependentAxis.Area.Bottom)
                            {
                                int temp = ChartView.AvailableHeight - (int) ChartArea.IndependentAxis.Area.Height;
                                DetermineDependentAxisArea(ChartView.AvailableWidth, temp);
                            }
                        }
                    }
                    else
                    {
                        // Dependent axis not at Top: the independent area must end at or left of
                        // the dependent area's Left edge.
                        while (ChartArea.IndependentAxis.Area.Right > ChartArea.DependentAxis.Area.Left || ChartArea.DependentAxis.Area.Top < ChartArea.IndependentAxis.Area.Bottom)
                        {
                            if (ChartArea.IndependentAxis.Area.Right > ChartArea.DependentAxis.Area.Left)
                            {
                                int temp = ChartView.AvailableWidth - (int) ChartArea.DependentAxis.Area.Width;
                                DetermineIndependentAxisArea(temp, ChartView.AvailableHeight);
                            }

                            if (ChartArea.DependentAxis.Area.Top < ChartArea.IndependentAxis.Area.Bottom)
                            {
                                int temp = ChartView.AvailableHeight - (int) ChartArea.IndependentAxis.Area.Height;
                                DetermineDependentAxisArea(ChartView.AvailableWidth, temp);
                            }
                        }
                    }
                }
                else
                {
                    // Independent axis not at Top: the dependent area's Bottom must be at or above
                    // the independent area's Top.
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        while (ChartArea.IndependentAxis.Area.Left < ChartArea.DependentAxis.Area.Right || ChartArea.DependentAxis.Area.Bottom > ChartArea.IndependentAxis.Area.Top)
                        {
                            if (ChartArea.IndependentAxis.Area.Left < ChartArea.DependentAxis.Area.Right)
                            {
                                int temp = ChartView.AvailableWidth - (int) ChartArea.DependentAxis.Area.Width;
                                DetermineIndependentAxisArea(temp, ChartView.AvailableHeight);
                            }

                            if (ChartArea.DependentAxis.Area.Bottom > ChartArea.IndependentAxis.Area.Top)
                            {
                                int temp = ChartView.AvailableHeight - (int) ChartArea.IndependentAxis.Area.Height;
                                DetermineDependentAxisArea(ChartView.AvailableWidth, temp);
                            }
                        }
                    }
                    else
                    {
                        // Both tests flipped: the independent area must lie left of the dependent
                        // area and below it.
                        while (ChartArea.IndependentAxis.Area.Right > ChartArea.DependentAxis.Area.Left || ChartArea.DependentAxis.Area.Bottom > ChartArea.IndependentAxis.Area.Top)
                        {
                            if (ChartArea.IndependentAxis.Area.Right > ChartArea.DependentAxis.Area.Left)
                            {
                                int temp = ChartView.AvailableWidth - (int) ChartArea.DependentAxis.Area.Width;
                                DetermineIndependentAxisArea(temp, ChartView.AvailableHeight);
                            }
                            if (ChartArea.DependentAxis.Area.Bottom > ChartArea.IndependentAxis.Area.Top)
                            {
                                int temp = ChartView.AvailableHeight - (int) ChartArea.IndependentAxis.Area.Height;
                                DetermineDependentAxisArea(ChartView.AvailableWidth, temp);
                            }
                        }
                    }
                }
            }
        }
    }
}
