/*
 * Computes the on-screen geometry for bar charts, the chart title and data annotations, all inside
 * the ChartEngine partial class. Every calculation reads the same shared layout state:
 * ChartArea.DependentAxis supplies the category slot spacing and its own Area edges,
 * ChartArea.IndependentAxis (cast to NumericAxis) supplies the Minimum, Maximum and LineWidth that
 * turn values into pixel lengths, and the axis positions on ChartView choose which edge lengths
 * are measured from. Grouped bars share each slot among several series, while stacked bars fill a
 * slot and are offset by the running total below them. The title is laid out in a fixed order:
 * DrawTitle sets TitleFont, then sizes TitleArea and shrinks ChartView's available width or
 * height, then places the text inside that area.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DependentAxisOrientation = Intersoft.Crosslight.UI.DataVisualization.Orientations;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    public partial class ChartEngine
    {
        /// <summary>
        /// Returns the rectangle for one series' bar in category slot index, where the slot's
        /// usable width is split evenly among numberOfBarSeries; the geometry puts seriesIndex 1
        /// next to the slot's far boundary and each higher index one share closer to the axis
        /// origin.
        /// </summary>
        public Rectangle DrawColumnBarSeries(double independentValue, int index, int seriesIndex, int numberOfBarSeries)
        {
            //create invariant space
            var spaceFactor = (int)ChartView.ScaledDensity;

            //CategoryAxis spacing between tick
            var invSpace = ChartArea.DependentAxis.SpaceBetweenTick;

            //compute space size between bars
            var spaceBetweenBar = spaceFactor % 2 == 0 ? spaceFactor / 2 : spaceFactor / 2 + 1;

            // A quarter of each slot is left as margin, an eighth on each side; for invSpace 80
            // this gives barMargin 10 and barSize 60.
            var barMargin = invSpace / 8;
            var barSize = invSpace - (barMargin * 2);

            double deltaValue = 0;

            // A value at or below int.MinValue, or NaN (every comparison with NaN is false),
            // leaves deltaValue at 0.
            if (independentValue > int.MinValue)
            {
                deltaValue = independentValue;
            }

            // The minimum is subtracted only when the axis does not reach zero, so such bars grow
            // from the axis start; otherwise they are measured from zero, which spaceFromLine
            // places.
            if (((NumericAxis)ChartArea.IndependentAxis).Minimum > 0)
            {
                deltaValue -= ((NumericAxis)ChartArea.IndependentAxis).Minimum;
            }

            var lastValueFactor = ((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum;

            // Scales the value to pixels along the value axis; for Minimum 0, Maximum 200,
            // LineWidth 400 and value 50, newHeight is 100.
            var newHeight = deltaValue * ChartArea.IndependentAxis.LineWidth / lastValueFactor;

            //compute the space from line for each series 
            double spaceFromLine;
            // spaceFromLine is the pixel distance from the axis start to the zero line; for
            // Minimum -50, Maximum 150 and LineWidth 400 it is 50 * 400 / 200 = 100.
            if (((NumericAxis)ChartArea.IndependentAxis).Minimum > 0)
            {
                spaceFromLine = 0;
            }
            else
            {
                spaceFromLine = Math.Abs(((NumericAxis)ChartArea.IndependentAxis).Minimum) * ChartArea.IndependentAxis.LineWidth / lastValueFactor;
            }

            float top = 0;
            float left = 0;
            float bottom = 0;
            float right = 0;

            // A horizontal dependent axis lays categories left to right, so bars stand vertically
            // and their length runs along Y.
            if (ChartArea.DependentAxis.Orientation == DependentAxisOrientation.Horizontal)
            {
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                {
                    // For Area.Left L, invSpace 80, index 0 and two series: seriesIndex 1 spans
                    // L+40 to L+70 and seriesIndex 2 spans L+10 to L+40, leaving the 10-pixel
                    // margins at L..L+10 and L+70..L+80.
                    left = (float)ChartArea.DependentAxis.Area.Left + (index + 1) * invSpace - barMargin - (seriesIndex * barSize) / numberOfBarSeries;
                    right = (float)ChartArea.DependentAxis.Area.Left + (index + 1) * invSpace - barMargin - ((seriesIndex - 1) * barSize) / numberOfBarSeries;
                }
                else
                {
                    // Mirrors the slot layout from the right edge when the value axis is not on
                    // the left, so slot 0 sits at Area.Right.
                    right = (float)ChartArea.DependentAxis.Area.Right - (index + 1) * invSpace + barMargin + (seriesIndex * barSize) / numberOfBarSeries;
                    left = (float)ChartArea.DependentAxis.Area.Right - (index + 1) * invSpace + barMargin + ((seriesIndex - 1) * barSize) / numberOfBarSeries;
                }


                // With the dependent axis on top, bars grow downward from its bottom edge; the
                // start is pushed out by spaceFactor - spaceBetweenBar, which is half of
                // spaceFactor rounded down (3 gives 1, 4 gives 2).
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    // For negative values newHeight is negative, so top and bottom swap roles to
                    // keep top above bottom; with spaceFromLine 100 and value -30 (newHeight -60)
                    // the bar lies between the zero line and the axis edge.
                    if (independentValue >= 0)
                    {
                        bottom = (float)(ChartArea.DependentAxis.Area.Bottom + spaceFromLine + newHeight);
                        top = (float)(ChartArea.DependentAxis.Area.Bottom + spaceFromLine + (spaceFactor - spaceBetweenBar));
                    }
                    else
                    {
                        top = (float)(ChartArea.DependentAxis.Area.Bottom + spaceFromLine + newHeight);
                        bottom = (float)(ChartArea.DependentAxis.Area.Bottom + spaceFromLine + (spaceFactor - spaceBetweenBar));
                    }
                }
                else
                {
                    // Otherwise the dependent axis is below the plot, so lengths are subtracted
                    // from its top edge and bars grow upward.
                    if (independentValue >= 0)
                    {
                        top = (float)(ChartArea.DependentAxis.Area.Top - spaceFromLine - newHeight);
                        bottom = (float)(ChartArea.DependentAxis.Area.Top - spaceFromLine - (spaceFactor - spaceBetweenBar));
                    }
                    else
                    {
                        bottom = (float)(ChartArea.DependentAxis.Area.Top - spaceFromLine - newHeight);
                        top = (float)(ChartArea.DependentAxis.Area.Top - spaceFromLine - (spaceFactor - spaceBetweenBar));
                    }
                }
            }
            else
            {
                left = ChartArea.DependentAxis.Area.Right + (spaceFactor - spaceBetweenBar);

                // With a vertical dependent axis, bars lie horizontally and the slot layout runs
                // along Y, from Area.Top when the value axis is at the top and mirrored from
                // Area.Bottom otherwise.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    bottom = ChartArea.DependentAxis.Area.Top + (index + 1) * invSpace - barMargin - ((seriesIndex - 1) * barSize) / numberOfBarSeries;
                    top = ChartArea.DependentAxis.Area.Top + (index + 1) * invSpace - barMargin - (seriesIndex * barSize) / numberOfBarSeries;
                }
                else
                {
                    top = ChartArea.DependentAxis.Area.Bottom - (index + 1) * invSpace + barMargin + ((seriesIndex - 1) * barSize) / numberOfBarSeries;
                    bottom = ChartArea.DependentAxis.Area.Bottom - (index + 1) * invSpace + barMargin + (seriesIndex * barSize) / numberOfBarSeries;
                }

                // A dependent axis on the right makes bars grow leftward from its left edge; in
                // every other position they grow rightward from its right edge, again swapping
                // edges for negative values.
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    if (independentValue >= 0)
                    {
                        right = (float)(ChartArea.DependentAxis.Area.Left - spaceFromLine - (spaceFactor - spaceBetweenBar));
                        left = (float)(ChartArea.DependentAxis.Area.Left - spaceFromLine - newHeight);
                    }
                    else
                    {
                        left = (float)(ChartArea.DependentAxis.Area.Left - spaceFromLine - (spaceFactor - spaceBetweenBar));
                        right = (float)(ChartArea.DependentAxis.Area.Left - spaceFromLine - newHeight);
                    }
                }
                else
                {
                    if (independentValue >= 0)
                    {
                        left = (float)(ChartArea.DependentAxis.Area.Right + spaceFromLine + (spaceFactor - spaceBetweenBar));
                        right = (float)(ChartArea.DependentAxis.Area.Right + spaceFromLine + newHeight);
                    }
                    else
                    {
                        right = (float)(ChartArea.DependentAxis.Area.Right + spaceFromLine + (spaceFactor - spaceBetweenBar));
                        left = (float)(ChartArea.DependentAxis.Area.Right + spaceFromLine + newHeight);
                    }
                }
            }
            return new Rectangle(left, top, right, bottom);
        }

        /// <summary>
        /// Returns one segment of a stacked bar in slot index: the segment starts where
        /// lastTotalIndependentValue[index] ends and is independentValue long, either in axis units
        /// or, when isStacked100, as a percentage of totalIndependentValue[index].
        /// </summary>
        public Rectangle DrawStackedColumnBarSeries(double independentValue, int index, double[] lastTotalIndependentValue, double[] totalIndependentValue, bool isStacked100)
        {
            //create invariant space
            var spaceFactor = (int)ChartView.ScaledDensity;
            // Fixing both counts at 1 makes the segment span the slot's whole barSize, because all
            // series of a slot share one stacked column.
            const int numberOfBarSeries = 1;
            const int numberOfSeries = 1;

            //CategoryAxis spacing between tick
            var invSpace = ChartArea.DependentAxis.SpaceBetweenTick;

            //compute space size between bars
            var spaceBetweenBar = spaceFactor % 2 == 0 ? spaceFactor / 2 : spaceFactor / 2 + 1;

            var barMargin = invSpace / 8;
            var barSize = invSpace - (barMargin * 2);

            double deltaValue = 0;

            // Convert.ToInt32 rounds the value and throws OverflowException when it is NaN or
            // outside the Int32 range, so such values never reach the stacking code.
            if (Convert.ToInt32(independentValue) > int.MinValue)
            {
                deltaValue = isStacked100 ? (independentValue * 100) / totalIndependentValue[index] : (independentValue - ((NumericAxis)ChartArea.IndependentAxis).Minimum);
            }
            // Segments above the first get the Minimum added back, since their base already comes
            // from lastValue; with Minimum 10, a first value 30 gives deltaValue 20, and a second
            // value 40 on top (lastTotal 30) gives deltaValue 40.
            if (lastTotalIndependentValue[index] != 0)
            {
                deltaValue += ((NumericAxis)ChartArea.IndependentAxis).Minimum;
            }

            var lastValueFactor = ((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum;

            var newHeight = ChartArea.IndependentAxis.LineWidth * deltaValue / lastValueFactor;

            double lastValue = 0;
            if (Convert.ToInt32(independentValue) > int.MinValue)
            {
                lastValue = isStacked100 ? (lastTotalIndependentValue[index] * 100) / totalIndependentValue[index] : (lastTotalIndependentValue[index] - ((NumericAxis)ChartArea.IndependentAxis).Minimum);
            }
            // Clamping keeps a base below the axis minimum at the axis start; in the example
            // above, the first segment's lastValue 0 - 10 = -10 becomes 0, and the second
            // segment's lastValue is 20.
            if (lastValue < 0)
            {
                lastValue = 0;
            }
            // With LineWidth 200 and range 100, that example gives the first segment newHeight 40
            // at lastHeight 0, and the second newHeight 80 starting at lastHeight 40, exactly on
            // top of the first.
            var lastHeight = Convert.ToDouble(ChartArea.IndependentAxis.LineWidth) * lastValue / lastValueFactor;
            float top = 0;
            float left = 0;
            float bottom = 0;
            float right = 0;
            if (ChartArea.DependentAxis.Orientation == DependentAxisOrientation.Horizontal)
            {
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                {
                    left = ChartArea.DependentAxis.Area.Left + (index + 1) * invSpace - barMargin - (numberOfBarSeries * barSize) / numberOfSeries;
                    right = ChartArea.DependentAxis.Area.Left + (index + 1) * invSpace - barMargin - ((numberOfBarSeries - 1) * barSize) / numberOfSeries;
                }
                else
                {
                    right = ChartArea.DependentAxis.Area.Right - (index + 1) * invSpace + barMargin + (numberOfBarSeries * barSize) / numberOfSeries;
                    left = ChartArea.DependentAxis.Area.Right - (index + 1) * invSpace + barMargin + ((numberOfBarSeries - 1) * barSize) / numberOfSeries;
                }

                // Unlike grouped bars, segments are measured from the axis edge itself with no
                // zero-line offset and no edge swap for negative values; lastHeight shifts both
                // edges by the height already stacked.
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    bottom = (float)(ChartArea.DependentAxis.Area.Bottom + newHeight + lastHeight);
                    top = (float)(ChartArea.DependentAxis.Area.Bottom + (spaceFactor - spaceBetweenBar) + lastHeight);
                }
                else
                {
                    top = (float)(ChartArea.DependentAxis.Area.Top - newHeight - lastHeight);
                    bottom = (float)(ChartArea.DependentAxis.Area.Top - (spaceFactor - spaceBetweenBar) - lastHeight);
                }
            }
            else
            {
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    bottom = ChartArea.DependentAxis.Area.Top + (index + 1) * invSpace - barMargin - (numberOfBarSeries - 1) * barSize / numberOfSeries;
                    top = ChartArea.DependentAxis.Area.Top + (index + 1) * invSpace - barMargin - (numberOfBarSeries * barSize) / numberOfSeries;
                }
                else
                {
                    top = ChartArea.DependentAxis.Area.Bottom - (index + 1) * invSpace + barMargin + (numberOfBarSeries - 1) * barSize / numberOfSeries;
                    bottom = ChartArea.DependentAxis.Area.Bottom - (index + 1) * invSpace + barMargin + (numberOfBarSeries * barSize) / numberOfSeries;
                }

                // Any dependent axis position other than Right stacks segments rightward from the
                // axis area's right edge.
                if (ChartView.DependentAxisAppearance.AxisPosition != AxisPositions.Right)
                {
                    right = (float)(ChartArea.DependentAxis.Area.Right + newHeight + lastHeight);
                    left = (float)(ChartArea.DependentAxis.Area.Right + (spaceFactor - spaceBetweenBar) + lastHeight);
                }
                else
                {
                    left = (float)(ChartArea.DependentAxis.Area.Left - newHeight - lastHeight);
                    right = (float)(ChartArea.DependentAxis.Area.Left - (spaceFactor - spaceBetweenBar) - lastHeight);
                }
            }
            return new Rectangle(left, top, right, bottom);
        }

        private Font _titleFont;

        internal Font TitleFont
        {
            get
            {
                return _titleFont;
            }
            set
            {
                _titleFont = value;
            }
        }

        /// <summary>
        /// TitleFont must be set first because both Determine methods measure text with it, and
        /// DetermineTitleTextArea reads the TitleArea.Area that DetermineTitleArea produces.
        /// </summary>
        public void DrawTitle()
        {
            TitleFont = ChartView.Title.Font.GetFont();
            DetermineTitleArea();

            DetermineTitleTextArea();
        }

        /// <summary>
        /// Places the title text rectangle inside TitleArea.Area according to TitleAlignment, using
        /// measured width and font height.
        /// </summary>
        internal void DetermineTitleTextArea()
        {
            float left = 0;
            var width = ChartView.GetTextWidth(ChartView.Title.Text, TitleFont);
            int height = ChartView.GetTextHeight(TitleFont);

            if (TitleArea.Position == Positions.Top || TitleArea.Position == Positions.Bottom)
            {
                if (ChartView.Title.TitleAlignment == TitleAlignments.Left)
                {
                    left = TitleArea.Area.Left;
                }
                else if (ChartView.Title.TitleAlignment == TitleAlignments.Center)
                {
                    // Centres the text in the area; for Area.Left 0, Area.Width 300 and text width
                    // 100, left is 100 and the text spans 100 to 200.
                    left = TitleArea.Area.Left + TitleArea.Area.Width / 2 - width / 2;
                }
                else
                {
                    // Right alignment measures from the chart view's right edge, not from the
                    // title area's.
                    left = ChartView.Area.Right - width;
                }

                var top = TitleArea.Area.Top + ChartView.Title.ActualMargin.Top;
                TitleArea.TextArea = new Rectangle(left, top, left + width, top + height);
            }
            else
            {
                // For side titles the X coordinate is the negated vertical position, so text runs
                // along the area's height; with Area.Top 0, Area.Height 400 and text width 100,
                // Center gives left -250, covering vertical positions 250 down to 150, centred at
                // 200.
                if (ChartView.Title.TitleAlignment == TitleAlignments.Left)
                {
                    left = -1 * TitleArea.Area.Bottom;
                }
                else if (ChartView.Title.TitleAlignment == TitleAlignments.Center)
                {
                    left = -1 * (TitleArea.Area.Top + (TitleArea.Area.Height / 2) + width / 2);
                }
                else
                {
                    // Left alignment anchors the text at the area's bottom end and this Right case
                    // at its top end.
                    left = -1 * (TitleArea.Area.Top + width);
                }
                // Across a side area the text's offset comes from the area's left edge plus the
                // left margin.
                var top = TitleArea.Area.Left + ChartView.Title.ActualMargin.Left;
                TitleArea.TextArea = new Rectangle(left, top, left + width, top + height);
            }
        }

        /// <summary>
        /// Sizes and positions TitleArea.Area against the chart view edges and removes the title's
        /// space from ChartView's available width or height.
        /// </summary>
        internal void DetermineTitleArea()
        {
            float top = 0;
            float left = 0;
            float width = 0;
            float height = 0;
            int textHeight = ChartView.GetTextHeight(TitleFont);
            TitleArea.Position = ChartView.Title.Position;

            // The thickness of the title band is the font height plus margins in both directions,
            // since side titles run along the edge; both values are stored even when the title is
            // hidden.
            TitleArea.Width = textHeight + ChartView.Title.ActualMargin.Left + ChartView.Title.ActualMargin.Right;
            TitleArea.Height = textHeight + ChartView.Title.ActualMargin.Top + ChartView.Title.ActualMargin.Bottom;

            if (ChartView.Title.Visibility == Visibility.Visible)
            {
                // A bottom title sits flush with the view's bottom; for a 600-pixel bottom edge,
                // font height 20 and 5-pixel margins, Height is 30 and top is 570.
                if (TitleArea.Position == Positions.Bottom)
                {
                    top = ChartView.Area.Bottom - TitleArea.Height;
                }
                else
                {
                    top = ChartView.Area.Top;
                }

                if (TitleArea.Position == Positions.Right)
                {
                    left = ChartView.Area.Right - TitleArea.Width;
                }
                else
                {
                    left = ChartView.Area.Left;
                }

                // Only the margin along the band's length is added to the position; the band's
                // thickness already includes the margins across it.
                if (TitleArea.Position == Positions.Bottom || TitleArea.Position == Positions.Top)
                {
                    left += ChartView.Title.ActualMargin.Left;
                }
                else
                {
                    top += ChartView.Title.ActualMargin.Top;
                }

                // Each call subtracts the band from the remaining space, so a second call would
                // shrink AvailableHeight or AvailableWidth again; the band's length comes from the
                // available size at the time of the call.
                if (TitleArea.Position == Positions.Top || TitleArea.Position == Positions.Bottom)
                {
                    height = TitleArea.Height;
                    width = ChartView.AvailableWidth - (ChartView.Title.ActualMargin.Left + ChartView.Title.ActualMargin.Right);

                    ChartView.AvailableHeight -= TitleArea.Height;
                }
                else
                {
                    width = TitleArea.Width;
                    height = ChartView.AvailableHeight - (ChartView.Title.ActualMargin.Top + ChartView.Title.ActualMargin.Bottom);

                    ChartView.AvailableWidth -= TitleArea.Width;
                }
            }

            // When the title is not visible, all four values are still 0, so the area is an empty
            // rectangle at the origin and the available size is unchanged.
            TitleArea.Area = new Rectangle(left, top, left + width, top + height);
        }

        /// <summary>
        /// Maps an annotation's dependent and independent values to a pixel point, using the same
        /// axis edges and slot spacing as the bar methods so markers line up with bars.
        /// </summary>
        public Point GetDataAnnotationPoint(DataAnnotation dataAnnotation, string dependentAxisType, float scale)
        {
            var point = new Point();

            var space = ChartArea.DependentAxis.SpaceBetweenTick;
            double lastValueFactor;
            double delta;
            double spaceFromLine1;
            int numberOfCatSeries;
            double height;

            lastValueFactor = ((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum;

            delta = Convert.ToDouble(dataAnnotation.IndependentValue) - ((NumericAxis)ChartArea.IndependentAxis).Minimum;

            // The independent value's pixel offset from the axis start; for Minimum 0, Maximum
            // 100, LineWidth 400 and value 25 it is 100.
            spaceFromLine1 = (ChartArea.IndependentAxis.LineWidth * delta) / lastValueFactor;

            if (ChartArea.DependentAxis.Orientation == DependentAxisOrientation.Horizontal)
            {
                // These three checks are separate ifs; when dependentAxisType matches none of
                // "Category", "DateTime" or "Numeric", X is not set here.
                if (dependentAxisType == "Category")
                {
                    var categoryValue = dataAnnotation.DependentValue.ToString();
                    // The slot is the key of the first category whose text equals the annotation's
                    // value; with no match FirstOrDefault yields a default pair whose Key is 0, so
                    // the first slot is used.
                    KeyValuePair<int, string> keyValuePair = ((CategoryAxis)ChartArea.DependentAxis).Categories.FirstOrDefault(p => categoryValue == p.Value);
                    numberOfCatSeries = keyValuePair.Key;
                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                    {
                        // Points at the centre of the slot; for space 80 and key 2 that is
                        // Area.Left + 240 - 40 = Area.Left + 200.
                        point.X = ChartArea.DependentAxis.Area.Left + (numberOfCatSeries + 1) * space - space / 2;
                    }
                    else
                    {
                        point.X = ChartArea.DependentAxis.Area.Right - (numberOfCatSeries + 1) * space + space / 2;
                    }
                }

                if (dependentAxisType == "DateTime")
                {
                    var date = Convert.ToDateTime(dataAnnotation.DependentValue);

                    var timespan = date.Subtract(Convert.ToDateTime(((DateTimeAxis)ChartArea.DependentAxis).Minimum));
                    var maximumDate = Convert.ToDateTime(((DateTimeAxis)ChartArea.DependentAxis).Maximum);
                    var timespan2 = maximumDate.Subtract(Convert.ToDateTime(((DateTimeAxis)ChartArea.DependentAxis).Minimum));

                    // The position is the fraction of elapsed days between Minimum and Maximum
                    // times the axis length, then scaled; 15 of 30 days on a 400-pixel axis at
                    // scale 1 gives 200, truncated to an int before use.
                    height = (timespan.TotalDays / timespan2.TotalDays) * ChartArea.DependentAxis.LineWidth;
                    height *= scale;

                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    {
                        point.X = ChartArea.DependentAxis.Area.Right - (int)height;
                    }
                    else
                    {
                        point.X = ChartArea.DependentAxis.Area.Left + (int)height;
                    }
                }

                if (dependentAxisType == "Numeric")
                {
                    // The numeric case uses the same proportion with the dependent axis' own
                    // Minimum and Maximum; scale applies only to this offset, not to
                    // spaceFromLine1.
                    height = Convert.ToDouble(Convert.ToDouble(dataAnnotation.DependentValue) - ((NumericAxis)ChartArea.DependentAxis).Minimum) / Convert.ToDouble(((NumericAxis)ChartArea.DependentAxis).Maximum - ((NumericAxis)ChartArea.DependentAxis).Minimum) * ChartArea.DependentAxis.LineWidth;
                    height *= scale;

                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    {
                        point.X = ChartArea.DependentAxis.Area.Right - (int)height;
                    }
                    else
                    {
                        point.X = ChartArea.DependentAxis.Area.Left + (int)height;
                    }
                }

                // A top dependent axis puts the value offset below its bottom edge; otherwise it
                // is measured upward from its top edge.
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    point.Y = ChartArea.DependentAxis.Area.Bottom + (float)spaceFromLine1;
                }
                else
                {
                    point.Y = ChartArea.DependentAxis.Area.Top - (float)spaceFromLine1;
                }
            }
            else
            {
                // With a vertical dependent axis, the independent offset sets X and the dependent
                // axis is always read as a CategoryAxis, whatever dependentAxisType holds.
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
                {
                    point.X = ChartArea.DependentAxis.Area.Right + (float)spaceFromLine1;
                }
                else
                {
                    point.X = ChartArea.DependentAxis.Area.Left - (float)spaceFromLine1;
                }
                var categoryValue = dataAnnotation.DependentValue.ToString();
                KeyValuePair<int, string> keyValuePair = ((CategoryAxis)ChartArea.DependentAxis).Categories.FirstOrDefault(p => categoryValue == p.Value);
                numberOfCatSeries = keyValuePair.Key;
                // With the value axis at the bottom, slots are counted upward from Area.Bottom,
                // and downward from Area.Top otherwise; either way Y lands on the slot centre.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
                {
                    point.Y = ChartArea.DependentAxis.Area.Bottom - (numberOfCatSeries + 1) * space + space / 2;
                }
                else
                {
                    point.Y = ChartArea.DependentAxis.Area.Top + (numberOfCatSeries + 1) * space - space / 2;
                }
            }
            return point;
        }
    }
}
