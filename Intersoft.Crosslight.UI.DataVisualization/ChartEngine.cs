/*
 * Lays out a chart's legend, plot area and legend entries from the space its chart view reports,
 * and turns data points into screen positions along the chart's axes. DetermineLegendArea reads
 * TitleArea.Area and the view's available size, places the legend against the edge its position
 * names, and subtracts the legend's extent from AvailableWidth or AvailableHeight.
 * DetermineChartArea then removes the chart margin and anchors the plot area against the title and
 * legend edges. The legend step reads TitleArea.Area and the chart step reads LegendArea.Area and
 * the already reduced available size, so the layout depends on title, then legend, then chart.
 * GeneratePointsLocation maps each point to pixels, stores the result on the point and returns the
 * positions sorted along the dependent axis.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Visibilities = Intersoft.Crosslight.UI.DataVisualization.Visibility;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// Represents the engine which helps to draw a chart.
    /// </summary>
    public partial class ChartEngine
    {
        /// <summary>
        /// Gets or sets TitleArea.
        /// </summary>
        public TitleArea TitleArea { get; set; }
        /// <summary>
        /// Gets or sets ChartView.
        /// </summary>
        internal IChartView ChartView { get; set; }

        /// <summary>
        /// Gets or sets ChartArea.
        /// </summary>
        public ChartArea ChartArea { get; set; }

        /// <summary>
        /// Gets or sets Margin.
        /// </summary>
        internal Thickness Margin { get; set; }

        /// <summary>
        /// Draws a chart.
        /// </summary>
        public void DrawChart()
        {
            // The margin scales with screen density: a ScaledDensity of 2 gives 8 on every side,
            // and the int cast drops any fraction, so 1.5 gives 6.
            Margin = 
                new Thickness
                (	
	            (int)(4 * this.ChartView.ScaledDensity),
                (int)(4 * this.ChartView.ScaledDensity),
                (int)(4 * this.ChartView.ScaledDensity),
                (int)(4 * this.ChartView.ScaledDensity)
                );
            // The margin must be set before this call because DetermineChartArea subtracts it from
            // the view's available size and offsets the plot area by it.
            DetermineChartArea();
        }

        /// <summary>
        /// Determines ChartArea.
        /// </summary>
        internal void DetermineChartArea()
        {
            // Rectangle is built here from left, top, right and bottom edges, not from a size. A
            // title position outside the four handled cases leaves all four at 0, giving an empty
            // chart area.
            float x = 0;
            float y = 0;
            float right = 0;
            float bottom = 0;
            float width;
            float height;

            // removing the Chart Margin from the available width and available height of chart.
            ChartView.AvailableWidth -= (Margin.Left + Margin.Right);
            // These subtractions change the shared ChartView values, so running the method again
            // shrinks the available size again.
            ChartView.AvailableHeight -= (Margin.Top + Margin.Bottom);

            // calculating the available width and available height of chart.
            width = ChartView.AvailableWidth;
            // The width and height are read after the legend step has already reduced them, so
            // they hold only the space left for the plot.
            height = ChartView.AvailableHeight;

            // calculating the x and y coordinate based on TitleArea position.
            if (this.TitleArea.Position == Positions.Top)
            {
                // With the title on top, the chart is anchored to its bottom-left corner and its
                // top is derived from the height. The left edge starts after a visible left
                // legend, otherwise at the view's left edge.
                if (this.LegendArea.Position == Positions.Left && this.ChartView.Legend.Visibility == Visibilities.Visible)
                {
                    x = this.LegendArea.Area.Right;
                }
                else
                    x = this.ChartView.Area.Left;

                // A visible bottom legend caps the chart's bottom edge at the legend's top. A top
                // or right legend needs no check here because its space was already taken out of
                // the available height and width.
                if (this.LegendArea.Position == Positions.Bottom && this.ChartView.Legend.Visibility == Visibilities.Visible)
                {
                    bottom = this.LegendArea.Area.Top;
                }
                else
                {
                    bottom = this.ChartView.Area.Bottom;
                }

                // Example: a left legend ending at 100 with an 8 margin gives x = 108, and with an
                // available width of 384 the right edge is 492.
                x += Margin.Left;
                bottom -= Margin.Bottom;
                right = x + width;
                // The top is derived from the anchored bottom, so any space a top title takes is
                // whatever lies above bottom minus height.
                y = bottom - height;
            }
            else if (this.TitleArea.Position == Positions.Bottom)
            {
                // With the title at the bottom, the chart is anchored to its top-left corner
                // instead: x follows a visible left legend and y follows a visible top legend.
                if (this.LegendArea.Position == Positions.Left && this.ChartView.Legend.Visibility == Visibilities.Visible)
                {
                    x = this.LegendArea.Area.Right;
                }
                else
                    x = this.ChartView.Area.Left;

                if (this.LegendArea.Position == Positions.Top && this.ChartView.Legend.Visibility == Visibilities.Visible)
                {
                    y = this.LegendArea.Area.Bottom;
                }
                else
                {
                    y = this.ChartView.Area.Top;
                }

                // Both offsets add the margin because the chart grows rightward and downward from
                // this corner.
                x += Margin.Left;
                y += Margin.Top;
                right = x + width;
                bottom = y + height;
            }
            else if (this.TitleArea.Position == Positions.Right)
            {
                // A title on the right is handled like a bottom title: the chart is anchored
                // top-left, and the title's room is what lies past x plus width.
                if (this.LegendArea.Position == Positions.Top && this.ChartView.Legend.Visibility == Visibilities.Visible)
                {
                    y = this.LegendArea.Area.Bottom;
                }
                else
                {
                    y = this.ChartView.Area.Top;
                }

                if (this.LegendArea.Position == Positions.Left && this.ChartView.Legend.Visibility == Visibilities.Visible)
                {
                    x = this.LegendArea.Area.Right;
                }
                else
                    x = this.ChartView.Area.Left;

                x += Margin.Left;
                y += Margin.Top;
                bottom = y + height;
                right = x + width;
            }
            else if (this.TitleArea.Position == Positions.Left)
            {
                // With the title on the left, the chart is anchored to its top-right corner, so a
                // visible right legend caps the right edge and x is derived from the width.
                if (this.LegendArea.Position == Positions.Top && this.ChartView.Legend.Visibility == Visibilities.Visible)
                {
                    y = this.LegendArea.Area.Bottom;
                }
                else
                {
                    y = this.ChartView.Area.Top;
                }

                if (this.LegendArea.Position == Positions.Right && this.ChartView.Legend.Visibility == Visibilities.Visible)
                {
                    right = this.LegendArea.Area.Left;
                }
                else
                {
                    right = this.ChartView.Area.Right;
                }

                // Example: a right legend starting at 500 with an 8 margin gives right = 492, and
                // a width of 384 puts x at 108.
                right -= Margin.Right;
                y += Margin.Top;
                bottom = y + height;
                x = right - width;
            }
            // setting the rectangular area of chart.
            this.ChartArea.Area = new Rectangle(x, y, right, bottom);

        }

        /// <summary>
        /// Gets or sets LegendArea.
        /// </summary>
        public LegendArea LegendArea { get; set; }
        /// <summary>
        /// Gets or sets LegendFont.
        /// </summary>
        internal Font LegendFont { get; set; }

        /// <summary>
        /// Draws a legend.
        /// </summary>
        public void DrawLegend()
        {
            // The font is cached in LegendFont because DetermineLegendArea and both legend-item
            // area methods measure text with it, so this call must come before them.
            LegendFont = this.ChartView.Legend.Font.GetFont();    
            DetermineLegendArea();
        }


        /// <summary>
        /// Determines Legend area.
        /// </summary>
        internal void DetermineLegendArea()
        {
            // The position is copied before the visibility check, so LegendArea.Position is
            // current even when the legend is hidden and DetermineChartArea skips it.
            this.LegendArea.Position = this.ChartView.Legend.Position;
            float legendLeft = 0f;
            float legendTop = 0f;
            float chartLeft = 0f;
            float chartTop = 0f;

            // A hidden legend gets an empty rectangle and leaves the available size untouched.
            if (this.ChartView.Legend.Visibility != Visibilities.Visible)
            {
                this.LegendArea.Area = new Rectangle(0, 0, 0, 0);
                return;
            }

            // halfAscent uses integer division and markerWidth doubles it, so the marker width is
            // always even. An ascent of 15 gives a half of 7 and a marker of 14.
            int textAscent = this.ChartView.GetTextAscent(LegendFont);
            int halfAscent = textAscent / 2;
            int markerWidth = halfAscent * 2;
            int maxTextWidth = this.ChartView.GetMaxTextWidthInLegend();
            // A side legend is sized from its widest text plus marker and gap, e.g. 80 + 7 + 14 =
            // 101. A top or bottom legend instead takes its height from the view. In each case
            // only one dimension is set here.
            if (this.LegendArea.Position == Positions.Right || this.LegendArea.Position == Positions.Left)
            {
                this.LegendArea.Width = maxTextWidth + halfAscent + markerWidth;
            }
            else
            {
                this.LegendArea.Height = this.ChartView.GetLegendAreaHeight();
            }

            // In every case legendLeft and legendTop become the legend's left and top edges, while
            // chartLeft and chartTop end up as its right and bottom edges for the rectangle built
            // at the end.
            switch (this.LegendArea.Position)
            {
                // A top legend starts below a visible top title and after a visible left title,
                // and spans the available width.
                case Positions.Top:
                    if (this.TitleArea.Position == Positions.Top && this.ChartView.Title.Visibility == Visibilities.Visible)
                    {
                        legendTop = this.TitleArea.Area.Bottom;
                    }
                    else
                    {
                        legendTop = this.ChartView.Area.Top;
                    }
                    // chartTop here is the legend's bottom edge, one legend height below its top.
                    chartTop = legendTop + this.LegendArea.Height;
                    if (this.TitleArea.Position == Positions.Left && this.ChartView.Title.Visibility == Visibilities.Visible)
                    {
                        legendLeft = this.TitleArea.Area.Right;
                    }
                    else
                    {
                        legendLeft = this.ChartView.Area.Left;
                    }
                    chartLeft = legendLeft + this.ChartView.AvailableWidth;

                    chartLeft -= this.ChartView.Legend.ActualMargin.Right;
                    // The top and bottom legend margins both go below the legend's top edge, and
                    // the full span is taken from the available height, so a height of 40 with
                    // margins of 4 and 4 removes 48.
                    chartTop += this.ChartView.Legend.ActualMargin.Top + this.ChartView.Legend.ActualMargin.Bottom;
                    this.ChartView.AvailableHeight -= (int)(chartTop - legendTop);
                    legendLeft += this.ChartView.Legend.ActualMargin.Left;
                    break;

                // A bottom legend works upward from the bottom edge, which is a visible bottom
                // title's top or else the view's bottom.
                case Positions.Bottom:
                    if (this.TitleArea.Position == Positions.Bottom && this.ChartView.Title.Visibility == Visibilities.Visible)
                    {
                        chartTop = this.TitleArea.Area.Top;
                    }
                    else
                    {
                        chartTop = this.ChartView.Area.Bottom;
                    }

                    legendTop = chartTop - this.LegendArea.Height;

                    if (this.TitleArea.Position == Positions.Left && this.ChartView.Title.Visibility == Visibilities.Visible)
                    {
                        legendLeft = this.TitleArea.Area.Right;
                    }
                    else
                    {
                        legendLeft = this.ChartView.Area.Left;
                    }
                    chartLeft = legendLeft + this.ChartView.AvailableWidth;

                    legendLeft += this.ChartView.Legend.ActualMargin.Left;
                    chartLeft -= this.ChartView.Legend.ActualMargin.Right;
                    // Both vertical margins are added above the legend, so the reserved span again
                    // equals height plus top and bottom margins.
                    legendTop = legendTop - (this.ChartView.Legend.ActualMargin.Top + this.ChartView.Legend.ActualMargin.Bottom);
                    // The int cast truncates the float span before it is subtracted from the
                    // available height.
                    this.ChartView.AvailableHeight -= (int)(chartTop - legendTop);
                    break;

                // A right legend spans the available height below any visible top title and ends
                // at a visible right title or at the view's right edge.
                case Positions.Right:
                    if (this.TitleArea.Position == Positions.Top && this.ChartView.Title.Visibility == Visibilities.Visible)
                    {
                        legendTop = this.TitleArea.Area.Bottom;
                    }
                    else
                    {
                        legendTop = this.ChartView.Area.Top;
                    }
                    chartTop = legendTop + this.ChartView.AvailableHeight;

                    if (this.TitleArea.Position == Positions.Right && this.ChartView.Title.Visibility == Visibilities.Visible)
                    {
                        chartLeft = this.TitleArea.Area.Left;
                    }
                    else
                    {
                        chartLeft = this.ChartView.Area.Right;
                    }
                    // legendLeft is found by stepping back one legend width from the right edge
                    // kept in chartLeft.
                    legendLeft = chartLeft - this.LegendArea.Width;

                    legendTop += this.ChartView.Legend.ActualMargin.Top;
                    chartTop -= this.ChartView.Legend.ActualMargin.Bottom;
                    // Both horizontal margins sit to the left of the legend, so a width of 101
                    // with margins of 4 and 4 removes 109 from the available width.
                    legendLeft = legendLeft - (this.ChartView.Legend.ActualMargin.Left + this.ChartView.Legend.ActualMargin.Right);
                    this.ChartView.AvailableWidth -= (int)(chartLeft - legendLeft);
                    break;

                // A left legend starts after a visible left title, or at the view's left edge, and
                // spans the available height below any visible top title.
                case Positions.Left:
                    if (this.TitleArea.Position == Positions.Top && this.ChartView.Title.Visibility == Visibilities.Visible)
                    {
                        legendTop = this.TitleArea.Area.Bottom;
                    }
                    else
                    {
                        legendTop = this.ChartView.Area.Top;
                    }
                    chartTop = legendTop + this.ChartView.AvailableHeight;

                    if (this.TitleArea.Position == Positions.Left && this.ChartView.Title.Visibility == Visibilities.Visible)
                    {
                        legendLeft = this.TitleArea.Area.Right;
                    }
                    else
                    {
                        legendLeft = this.ChartView.Area.Left;
                    }
                    chartLeft = legendLeft + this.LegendArea.Width;

                    legendTop += this.ChartView.Legend.ActualMargin.Top;
                    chartTop -= this.ChartView.Legend.ActualMargin.Bottom;
                    // The horizontal margins extend the legend's right edge, so the chart, which
                    // later starts at this edge, is pushed past them.
                    chartLeft += this.ChartView.Legend.ActualMargin.Left + this.ChartView.Legend.ActualMargin.Right;

                    this.ChartView.AvailableWidth -= (int)(chartLeft - legendLeft);
                    break;

                // Any other position is treated as no legend: an empty area is set and the
                // available size is left as it was.
                default:
                    this.LegendArea.Area = new Rectangle(0, 0, 0, 0);
                    return;
            }
            this.LegendArea.Area = new Rectangle(legendLeft, legendTop, chartLeft, chartTop);
        }

        /// <summary>
        /// Determines the legend text area.
        /// </summary>
        /// <param name="rowsCount">The number of rows in legend.</param>
        /// <returns>Returns the area of the legend text.</returns>
        public Rectangle DetermineLegendTextArea(int rowsCount)
        {
            int width;
            string labelName = this.ChartView.Legend.Header;
            float left = 0;
            float top = 0;
            int textHeight;
            float spacer, numLines = 0;

            // Height and width come from the cached LegendFont, so DrawLegend must have run first.
            textHeight = this.ChartView.GetTextHeight(LegendFont);
            width = this.ChartView.GetTextWidth(labelName, LegendFont);
            // For a top or bottom legend the header sits at the legend's top plus the top margin,
            // centred across the legend. Because width is an int, width / 2 truncates, so a width
            // of 51 shifts by 25.
            if (this.LegendArea.Position == Positions.Top || this.LegendArea.Position == Positions.Bottom)
            {
                top = this.LegendArea.Area.Top;
                left = this.LegendArea.Area.Left + this.LegendArea.Area.Width / 2f - width / 2;
                top += this.ChartView.Legend.ActualMargin.Top;
            }
            else
            {
                // For a side legend, numLines is the total height of the item rows, with a spacer
                // between each pair but not after the last.
                spacer = (float)(this.ChartView.Legend.SpacerHeight * this.ChartView.ScaledDensity);
                numLines = rowsCount * (textHeight + spacer) - spacer;
                // The header is placed one text height above the vertically centred row block.
                // Example: top 0, height 300, 3 rows, text 20, spacer 10 gives a block of 80 and a
                // header top of 150 - 40 - 20 = 90.
                top = this.LegendArea.Area.Top + this.LegendArea.Area.Height / 2f - numLines / 2f + -1 * textHeight;
                left = this.LegendArea.Area.Left + this.LegendArea.Area.Width / 2f - width / 2;
            }
            //return the rectangle area of label.
            return new Rectangle(left, top, left + width, top + textHeight);
        }

        /// <summary>
        /// Determines the rectangular area of the legend series description.
        /// </summary>
        /// <param name="text">Legend text.</param>
        /// <param name="index">Description index.</param>
        /// <param name="rowsCount">Number of rows.</param>
        /// <returns>Returns the area of the legend description.</returns>
        public Rectangle DetermineLegendSeriesDescriptionArea(string text, int index, int rowsCount)
        {
            int width;
            int height;
            int halfHeight;
            int itemPadding;
            float left;
            float spacer;
            float top = 0;
            float startTop;
            // Height is measured with the same font and spacer as DetermineLegendTextArea, so the
            // item rows line up under the header placed there.
            height = this.ChartView.GetTextHeight(LegendFont);
            width = this.ChartView.GetTextWidth(text, LegendFont);
            halfHeight = height / 2;
            // itemPadding is halfHeight doubled, mirroring the marker width in DetermineLegendArea
            // but based on text height, so a height of 20 gives 10 and 20.
            itemPadding = halfHeight * 2;
            
            if (this.LegendArea.Position == Positions.Top || this.LegendArea.Position == Positions.Bottom)
            {
                // For a top or bottom legend the rectangle starts at 0, 0 and so carries only the
                // item's width and height.
                left = 0;
            }
            else
            {
                spacer = (float)(this.ChartView.Legend.SpacerHeight * this.ChartView.ScaledDensity);
                startTop = rowsCount * (height + spacer) - spacer;
                // Each row starts at the top of the centred block plus index rows. With the header
                // example's numbers, index 2 starts at 150 - 40 + 2 * 30 = 170 and ends at 190.
                top = this.LegendArea.Area.Top + this.LegendArea.Area.Height / 2f - startTop / 2f + index * (height + spacer);
                left = this.LegendArea.Area.Left + this.ChartView.Legend.ActualMargin.Left;
            }
            // The width adds the gap and marker space to the text, so text of 60 at height 20
            // gives 60 + 10 + 20 = 90.
            return new Rectangle(left, top, left + width + halfHeight + itemPadding, top + height);
        }

        /// <summary>
        /// Generates the points location based on object's density value.
        /// </summary>
        /// <param name="totalIndependentValue">Sum of the each independent value of a particular series.</param>
        /// <param name="lastHeight">Stores the height of last point.</param>
        /// <param name="dataPoints">Collection of the data points.</param>
        /// <param name="isStacked100">Indicates whether it is stacked 100.</param>
        /// <param name="dependentAxisType">Type of the dependent axis.</param>
        /// <param name="scale">Scale dividing the space between ticks.</param>
        /// <returns>Returns an array of points.</returns>
        public Point[] GeneratePointsLocation(double[] totalIndependentValue, double[] lastHeight, IEnumerable<IDataPoint> dataPoints, bool isStacked100, string dependentAxisType,float scale)
        {
            // Count() enumerates dataPoints once here and again in the loop, so the sequence must
            // yield the same points both times.
            Point[] points = new Point[dataPoints.Count()];

            //Initialize every object of Point array. So that it will not result into Null reference error.
            for (int i = 0; i < points.Length; i++)
            {
                points[i] = new Point();
            }

            float space = this.ChartArea.DependentAxis.SpaceBetweenTick;
            // Dividing the tick spacing by scale gives one series' slot within a category, e.g. 60
            // / 3 = 20.
            space = space/scale;//space for series
            // i1 is incremented at the top of each pass, so i1 - 1 is the current point's index
            // into points, totalIndependentValue and lastHeight. Both arrays need at least one
            // entry per data point.
            int i1 = 0;
            foreach (var dataPoint in dataPoints)
            {
                double differenceIndepVal;
                i1++;
                differenceIndepVal = 0.0;
                // A static value equal to double.MinValue leaves the difference at 0, so the point
                // sits at the start of the independent axis.
                if (Convert.ToDouble(dataPoint.StaticIndependentValue) > double.MinValue)
                {
                    if (isStacked100)
                    {
                        // For stacked 100 the value becomes a percentage of its total, e.g. 25 of
                        // 200 gives 12.5. A total of 0 gives a non-finite result.
                        differenceIndepVal = dataPoint.IndependentValue * 100.0 / totalIndependentValue[i1 - 1];
                    }
                    else
                    {
                        differenceIndepVal = dataPoint.IndependentValue - ((NumericAxis)this.ChartArea.IndependentAxis).Minimum;
                    }
                }

                // A nonzero lastHeight adds the axis minimum back, so a stacked segment uses its
                // raw value. With minimum 10 and value 30, the first segment uses 20 and a stacked
                // one uses 30. The difference is then scaled by LineWidth / (Maximum - Minimum):
                // 20 on a 200-pixel axis ranging 10 to 110 gives 40 pixels.
                if (lastHeight[i1 - 1] != 0.0)
                {
                    differenceIndepVal += ((NumericAxis)this.ChartArea.IndependentAxis).Minimum;
                }

                //Calculates the each of data point, as in Independent value.
                var totalIndependentValRatio = this.ChartArea.IndependentAxis.LineWidth * differenceIndepVal / (((NumericAxis)this.ChartArea.IndependentAxis).Maximum - ((NumericAxis)this.ChartArea.IndependentAxis).Minimum);
                
                //Calculates the each of data point, as in Dependent value.
                if (this.ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
                {
                    // Only a horizontal dependent axis gets positions. Otherwise the points keep
                    // their freshly constructed values, which are still copied to RenderPoint and
                    // sorted by Y.
                    int j;
                    if (dependentAxisType == "Category")
                    {
                        j = 0;
                    }
                    else
                    {
                        j = 1;
                    }

                    if (j == 0)
                    {
                        // The category's key is its slot index. X is the slot's centre, so with
                        // left 50, space 20 and index 2, X = 50 + 60 - 10 = 100. The slots run
                        // from the right edge instead when the independent axis is not on the
                        // left.
                        var index = ((CategoryAxis)this.ChartArea.DependentAxis).Categories.FirstOrDefault(item => item.Value == dataPoint.DependentValue.ToString()).Key;
                        if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                            points[i1 - 1].X = this.ChartArea.DependentAxis.Area.Left + (index + 1) * space - space / 2f;
                        else
                            points[i1 - 1].X = this.ChartArea.DependentAxis.Area.Right - (index + 1) * space + space / 2f;
                    }

                    int isDateTime;
                    if (dependentAxisType == "DateTime")
                        isDateTime = 0;
                    else
                        isDateTime = 1;
                    // The date is placed by its share of the axis range in days times the axis
                    // length, measured from the right edge when the independent axis is on the
                    // right and from the left edge otherwise.
                    if (isDateTime == 0)
                    {
                        var dataPointDate = Convert.ToDateTime(dataPoint.DependentValue);
                        var minDate = Convert.ToDateTime(((DateTimeAxis)this.ChartArea.DependentAxis).Minimum);
                        var maxDate = Convert.ToDateTime(((DateTimeAxis)this.ChartArea.DependentAxis).Maximum);
                        TimeSpan minMaxDifference = maxDate.Subtract(minDate);
                        var indepVal = dataPointDate.Subtract(minDate);
                        int axisPosition;
                        if (this.ChartView.IndependentAxisAppearance.AxisPosition != AxisPositions.Right)
                            axisPosition = 1;
                        else
                            axisPosition = 0;
                        if (axisPosition == 0)
                        {
                            var relIndepVal = indepVal.TotalDays / minMaxDifference.TotalDays * this.ChartArea.DependentAxis.LineWidth;
                            points[i1 - 1].X = (float)(ChartArea.DependentAxis.Area.Right - relIndepVal);
                        }
                        else
                        {
                            var relIndepVal = indepVal.TotalDays / minMaxDifference.TotalDays * this.ChartArea.DependentAxis.LineWidth;
                            points[i1 - 1].X = (float)(ChartArea.DependentAxis.Area.Left + relIndepVal);
                        }
                    }
                    int numeric;
                    if (dependentAxisType == "Numeric")
                    {
                        numeric = 0;
                    }
                    else
                    {
                        numeric = 1;
                    }

                    // Numeric values use the same proportion. Example: value 30 on an axis from 10
                    // to 110 with a LineWidth of 200 gives 20 / 100 * 200 = 40 pixels from the
                    // starting edge.
                    if (numeric == 0)
                    {
                        var diffDependentValue = Convert.ToDouble(Convert.ToDouble(dataPoint.DependentValue) - ((NumericAxis)this.ChartArea.DependentAxis).Minimum);
                        var valueDiff = ((NumericAxis)this.ChartArea.DependentAxis).Maximum - ((NumericAxis)this.ChartArea.DependentAxis).Minimum;
                        var relativeDiff = Convert.ToDouble(diffDependentValue / Convert.ToDouble(valueDiff) * this.ChartArea.DependentAxis.LineWidth);
                        int axisPosition;
                        if (this.ChartView.IndependentAxisAppearance.AxisPosition != AxisPositions.Right)
                            axisPosition = 1;
                        else
                            axisPosition = 0;
                        if (axisPosition == 0)
                        {
                            points[i1 - 1].X = (float)(this.ChartArea.DependentAxis.Area.Right - relativeDiff);
                        }
                        else
                        {
                            points[i1 - 1].X = (float)(this.ChartArea.DependentAxis.Area.Left + relativeDiff);
                        }
                    }

                    // With the dependent axis on top, the point lies below its bottom edge, offset
                    // by the bar length plus the stacked height under it. Otherwise it lies above
                    // its top edge by the same amount.
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        points[i1 - 1].Y = (float)(this.ChartArea.DependentAxis.Area.Bottom + totalIndependentValRatio + lastHeight[i1 - 1]);
                    }
                    else
                    {
                        points[i1 - 1].Y = (float)(this.ChartArea.DependentAxis.Area.Top - totalIndependentValRatio - lastHeight[i1 - 1]);
                    }
                }
                // RenderPoint is set before sorting, so each data point keeps its own position
                // while the returned array is reordered. The int cast truncates any fraction.
                dataPoint.RenderPoint.X = (int)points[i1 - 1].X;
                dataPoint.RenderPoint.Y = (int)points[i1 - 1].Y;
            }

            // An exchange sort orders the points by ascending X on a horizontal dependent axis and
            // by ascending Y otherwise. It swaps only when the earlier value is strictly greater.
            if (this.ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
            {
                for (int i = 0; i < points.Count() - 1; i++)
                {
                    for (int j = i + 1; j < points.Count(); j++)
                    {
                        if (points[i].X > points[j].X)
                        {
                            Point temp = points[i];
                            points[i] = points[j];
                            points[j] = temp;
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < points.Count() - 1; i++)
                {
                    for (int j = i + 1; j < points.Count(); j++)
                    {
                        if (points[i].Y > points[j].Y)
                        {
                            Point temp = points[i];
                            points[i] = points[j];
                            points[j] = temp;
                        }
                    }
                }
            }
            return points;
        }
    }
}
