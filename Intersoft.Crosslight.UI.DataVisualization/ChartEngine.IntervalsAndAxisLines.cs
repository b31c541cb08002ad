/*
 * Works out axis tick intervals and axis-line geometry for the chart from the axes on ChartArea
 * and the appearance settings on ChartView. Numeric intervals turn an available pixel size into a
 * target number of divisions and round the interval to 1, 2, 5 or 10 times a power of ten. The
 * date-time interval picks a unit and step from the axis span and stores the unit on
 * ChartArea.DependentAxis, where CreateDateFormat reads it back to choose a label format, so the
 * interval must be worked out before labels are formatted. The three rectangle methods write
 * SpaceBetweenTick and LineWidth onto an axis and return a Rectangle built from orientation and
 * axis positions.
 */
using System;
using System.Linq;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    public partial class ChartEngine
    {
        #region Public Methods
        /// <summary>
        /// Turns availableSize into density-independent units by dividing by
        /// ChartView.ScaledDensity, truncating to int, and delegates with a fixed rate of 8
        /// intervals per 200 units. For example, 800 pixels at density 2 become 400 units, which
        /// gives a target of 16 intervals. ChartArea.IndependentAxis must be a NumericAxis, since
        /// the cast on the first line throws InvalidCastException otherwise.
        /// </summary>
        internal virtual double CalculateActualInterval(int availableSize, double range)
        {
            double maximumIntervalsPer200Pixels = ((NumericAxis)ChartArea.IndependentAxis).Maximum;
            string dummylabel = (maximumIntervalsPer200Pixels.ToString() + (ChartView.UsePercentageValue ? " %" : ""));
            double adjustedMaximumIntervalsPer200Pixels = 8;
            availableSize = (int)(availableSize / ChartView.ScaledDensity);
            return CalculateActualInterval(availableSize, adjustedMaximumIntervalsPer200Pixels, range);
        }

        /// <summary>
        /// Gives the largest rounded interval whose number of divisions of range stays within the
        /// target count. The rounded interval is 1, 2, 5 or 10 times a power of ten.
        /// </summary>
        internal double CalculateActualInterval(int availableSize, double adjustedMaximumIntervalsPer200Pixels, double range)
        {
            // The target number of divisions is never below 1. For example, 400 units at 8 per 200
            // gives 16, and any size under 25 units would give less than 1, so it is clamped to 1.
            double minimumInterval = Math.Max((availableSize * adjustedMaximumIntervalsPer200Pixels) / 200, 1);
            double actualInterval;
            // This raw interval would split range into exactly the target count: a range of 100
            // with 16 divisions gives 6.25.
            actualInterval = range / minimumInterval;
            // Steps run from largest to smallest, so the interval shrinks until the next candidate
            // would create too many divisions.
            int[] steps = new int[] { 10, 5, 2, 1 };
            // This is the power of ten not above the raw interval, so 6.25 gives 10^0 = 1. A range
            // of 0 makes log10 negative infinity, so this value and the returned interval both
            // become 0.
            double roundedIntervalValue = Math.Pow(10, Math.Floor(Math.Log10(actualInterval)));
            for (int i = 0; i < steps.Length; i++)
            {
                int step = steps[i];
                double currentInterval = roundedIntervalValue * step;

                // The loop stops once a candidate would split the range into more parts than the
                // target, and the last accepted candidate is kept. With a range of 100 and 16
                // divisions, 10 gives 10 parts and is accepted, then 5 gives 20 parts, which stops
                // the loop, and 10 is returned. For a positive range the first candidate, ten
                // times the power, is at least the raw interval and so is accepted.
                if (minimumInterval < (range / currentInterval))
                    break;

                actualInterval = currentInterval;
            }
            return actualInterval;
        }
        /// <summary>
        /// Picks a label unit and step count from the span between the DependentAxis Minimum and
        /// Maximum, which must both have values. The unit is written to
        /// ChartArea.DependentAxis.DateTimeIntervalType as a side effect. The return value is the
        /// number of those units per interval, so the two results belong together.
        /// </summary>
        private double CalculateDateTimeInterval(int availableSize)
        {
            double maxmilliseconds = ((DateTimeAxis)ChartArea.DependentAxis).Maximum.Value.Subtract(((DateTimeAxis)ChartArea.DependentAxis).Minimum.Value).TotalMilliseconds;
            // A zero span cannot be divided into steps, so one day is used.
            if (maxmilliseconds == 0)
            {
                ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Days;
                return 1;
            }
            else
            {
                double temp = 1;
                TimeSpan maxtimespan = ((DateTimeAxis)ChartArea.DependentAxis).Maximum.Value.Subtract(((DateTimeAxis)ChartArea.DependentAxis).Minimum.Value);
                maxtimespan = new TimeSpan((long)(maxtimespan.Ticks / temp));
                double milliseconds = maxtimespan.TotalMilliseconds;
                double minutes = maxtimespan.TotalMinutes;
                double seconds = maxtimespan.TotalSeconds;
                // Thresholds are checked in ascending order, and the first one the span fits under
                // wins, so each branch covers only spans above the previous limit. For example, a
                // 90-minute span passes 60 and matches minutes <= 120, which gives Minutes with a
                // step of 10. A negative span, with Maximum before Minimum, lands in this first
                // branch.
                if (milliseconds <= 10)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Milliseconds;
                    return 1;
                }
                else if (milliseconds <= 50)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Milliseconds;
                    return 4;
                }
                else if (milliseconds <= 200)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Milliseconds;
                    return 20;
                }
                else if (milliseconds <= 500)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Milliseconds;
                    return 50;
                }
                else if (seconds <= 7)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Seconds;
                    return 1;
                }
                else if (seconds <= 15)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Seconds;
                    return 2;
                }
                else if (seconds <= 30)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Seconds;
                    return 5;
                }
                else if (seconds <= 60)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Seconds;
                    return 10;
                }
                else if (minutes <= 2)
                {
                    // Spans measured in minutes can still use seconds as the unit, with larger
                    // second steps.
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Seconds;
                    return 20;
                }
                else if (minutes <= 3)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Seconds;
                    return 30;
                }
                else if (minutes <= 10)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Minutes;
                    return 1;
                }
                else if (minutes <= 20)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Minutes;
                    return 2;
                }
                else if (minutes <= 60)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Minutes;
                    return 5;
                }
                else if (minutes <= 120)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Minutes;
                    return 10;
                }
                else if (minutes <= 180)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Minutes;
                    return 30;
                }
                else if (minutes <= 720)
                {
                    // From here the unit moves up to hours, then days, weeks and months as the
                    // minute thresholds grow.
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Hours;
                    return 1;
                }
                else if (minutes <= 1440)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Hours;
                    return 4;
                }
                else if (minutes <= 2880)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Hours;
                    return 6;
                }
                else if (minutes <= 4320)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Hours;
                    return 12;
                }
                else if (minutes <= 11520)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Days;
                    return 1;
                }
                else if (minutes <= 23040)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Days;
                    return 2;
                }
                else if (minutes <= 34560)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Days;
                    return 3;
                }
                else if (minutes <= 44640)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Days;
                    return 4;
                }
                else if (minutes <= 87840)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Weeks;
                    return 1;
                }
                else if (minutes <= 175680)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Weeks;
                    return 2;
                }
                else if (minutes <= 351360)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Months;
                    return 1;
                }
                else if (minutes <= 702720)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Months;
                    return 2;
                }
                else if (minutes <= 1054080)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Months;
                    return 3;
                }
                else if (minutes <= 2108160)
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Months;
                    return 6;
                }
                else
                {
                    ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Years;
                    // Minutes are counted as 365-day years. Under 5 years gives a step of 1 and
                    // under 10 gives 2. Otherwise the step is a fifth of the year count rounded
                    // down, so 23 years gives floor(4.6) = 4.
                    temp = minutes / 60 / 24 / 365;
                    if (temp < 5)
                        return 1;
                    else if (temp < 10)
                        return 2;
                    else
                        return Math.Floor(temp / 5);
                }
            }
        }

        /// <summary>
        /// Formats a date label by the unit last stored on ChartArea.DependentAxis, normally by
        /// CalculateDateTimeInterval, so that method should run for the current span first. Weeks
        /// and Days share DateFormat. Seconds, Minutes, Hours and any other unit fall through to
        /// DateTimeFormat.
        /// </summary>
        private string CreateDateFormat(DateTime dateTime)
        {
            string result = string.Empty;
            // An appearance that is not a DateTimeAxis carries no formats, so the defaults are used.
            DateTimeAxis appearance = ChartView.DependentAxisAppearance as DateTimeAxis ?? new DateTimeAxis();
            string yearFormatString = appearance.YearFormat;
            string dateFormatString = appearance.DateFormat;
            string monthFormatString = appearance.MonthFormat;
            string dateTimeFormatString = appearance.DateTimeFormat; 
            string dateTimeMilliSecondFormatString = appearance.DateTimeMiliSecondFormat; 

           
            if (this.ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Years)
                result = dateTime.ToString(yearFormatString);
            else if (this.ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Months)
                result = dateTime.ToString(monthFormatString);
            else if (this.ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Weeks)
                result = dateTime.ToString(dateFormatString);          
            else if (this.ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Days)
                result = dateTime.ToString(dateFormatString);
            else if (this.ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Milliseconds)
                result = dateTime.ToString(dateTimeMilliSecondFormatString);
            else
                result = dateTime.ToString(dateTimeFormatString);

            return result;
        }

        /// <summary>
        /// Does no drawing itself. It computes tick spacing and line length, stores them on
        /// ChartArea.DependentAxis and returns the axis-line Rectangle. When
        /// DependentAxisAppearance.IsLineVisible is false the returned rectangle is all zeros, but
        /// SpaceBetweenTick and LineWidth are still updated.
        /// </summary>
        public Rectangle DrawDependentNumericAxisLines(float scale)
        {
            int rectX = 0, rectY = 0, rectWidth = 0, rectHeight = 0;

            // The interval count is truncated, so a maximum of 100, a minimum of 0 and an interval
            // of 12 give 8.33, which becomes 8.
            int count = (int)((((NumericAxis)ChartArea.DependentAxis).Maximum - ((NumericAxis)ChartArea.DependentAxis).Minimum) / ((NumericAxis)ChartArea.DependentAxis).Interval);
            int i = count;
            // A count of zero would divide by zero in the spacing and remainder steps below, so at
            // least one interval is used.
            if (i == 0)
                i++;

            // A non-horizontal axis spreads ticks across the area width and a horizontal one
            // across its height. For example, a width of 305 with 10 intervals gives a spacing of
            // 30.
            if (!(ChartArea.DependentAxis.Orientation == Orientations.Horizontal))
                ChartArea.DependentAxis.SpaceBetweenTick = (int)(ChartArea.DependentAxis.Area.Width / i);
            else
                ChartArea.DependentAxis.SpaceBetweenTick = (int)(ChartArea.DependentAxis.Area.Height / i);

            // Only the spacing is scaled. LineWidth below uses the unscaled area, so with scale
            // 1.5 the spacing of 30 becomes 45 while the line stays 300.
            ChartArea.DependentAxis.SpaceBetweenTick = (int)(ChartArea.DependentAxis.SpaceBetweenTick * scale);
            if (ChartArea.DependentAxis.Orientation  != Orientations.Horizontal)
            {
                // Trims the extent down to a multiple of the interval count so it divides evenly:
                // 305 with 10 intervals leaves 5 over and gives 300.
                if (ChartArea.DependentAxis.Area.Width % i > 0)
                    ChartArea.DependentAxis.LineWidth = (int)(ChartArea.DependentAxis.Area.Width - ChartArea.DependentAxis.Area.Width % i);
                else
                    ChartArea.DependentAxis.LineWidth = (int)ChartArea.DependentAxis.Area.Width;
                if (ChartView.DependentAxisAppearance.IsLineVisible)
                {
                    // When the independent axis sits on the Right, the trimmed pixels go at the
                    // start. With a width of 305 and LineWidth of 300, rectX is 5 and rectWidth is
                    // 305, instead of 0 and 300.
                    if (ChartView.IndependentAxisAppearance.AxisPosition != AxisPositions.Right)
                    {
                        rectX = 0;
                        rectWidth = ChartArea.DependentAxis.LineWidth;
                    }
                    else
                    {
                        rectWidth = (int)ChartArea.DependentAxis.Area.Width;
                        rectX = (int)ChartArea.DependentAxis.Area.Width - ChartArea.DependentAxis.LineWidth;
                    }

                    // Both Y values are set equal: to Area.Height when the dependent axis is at
                    // the Top, and to 0 otherwise.
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        rectHeight = ((int)ChartArea.DependentAxis.Area.Height);
                        rectY = (int)ChartArea.DependentAxis.Area.Height;
                    }
                    else
                    {
                        rectHeight = 0;
                        rectY = 0;
                    }
                }
            }
            else
            {
                // With horizontal orientation, the same trimming is applied to the area height.
                if (ChartArea.DependentAxis.Area.Height % i > 0)
                    ChartArea.DependentAxis.LineWidth = (int)(ChartArea.DependentAxis.Area.Height - ChartArea.DependentAxis.Area.Height % i);
                else
                    ChartArea.DependentAxis.LineWidth = (int)ChartArea.DependentAxis.Area.Height;

                if (ChartView.DependentAxisAppearance.IsLineVisible)
                {
                    // Here the dependent axis's own position picks the X values: both Area.Width,
                    // or both 0 when it is on the Right.
                    if (ChartView.DependentAxisAppearance.AxisPosition != AxisPositions.Right)
                    {
                        rectWidth = ((int)ChartArea.DependentAxis.Area.Width);
                        rectX = ((int)ChartArea.DependentAxis.Area.Width);

                    }
                    else
                    {
                        rectWidth = 0;
                        rectX = 0;
                    }

                    // The independent axis position decides where the trimmed remainder sits. When
                    // it is not at the Top, rectY is Height minus LineWidth and rectHeight is
                    // Height. When it is at the Top, the values run from 0 to LineWidth.
                    if (ChartView.IndependentAxisAppearance.AxisPosition != AxisPositions.Top)
                    {
                        rectY = (int)ChartArea.DependentAxis.Area.Height - ChartArea.DependentAxis.LineWidth;
                        rectHeight = (int)ChartArea.DependentAxis.Area.Height;
                    }
                    else
                    {
                        rectY = 0;
                        rectHeight = ChartArea.DependentAxis.LineWidth;
                    }
                }
            }

            return new Rectangle(rectX, rectY, rectWidth, rectHeight);
        }

        /// <summary>
        /// Same computation as DrawDependentNumericAxisLines, applied to ChartArea.IndependentAxis
        /// and gated by IndependentAxisAppearance.IsLineVisible. The position checks have the two
        /// appearances swapped. In the non-horizontal case, the dependent appearance's Right and
        /// the independent appearance's Top decide the values. In the horizontal case, the
        /// independent appearance's Right and the dependent appearance's Top decide them.
        /// </summary>
        public Rectangle DrawIndependentNumericAxisLines(float scale)
        {
            int rectX = 0, rectY = 0, rectWidth = 0, rectHeight = 0;
            // The count is truncated with the same guard against zero, so an axis from 0 to 50
            // with an interval of 20 gives 2.
            int count = (int)((((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum) / ((NumericAxis)ChartArea.IndependentAxis).Interval);
            int i = count;
            if (i == 0)
                i++;

            if (!(ChartArea.IndependentAxis.Orientation == Orientations.Horizontal))
                ChartArea.IndependentAxis.SpaceBetweenTick = (int)(ChartArea.IndependentAxis.Area.Width / i);
            else
                ChartArea.IndependentAxis.SpaceBetweenTick = (int)(ChartArea.IndependentAxis.Area.Height / i);

            // Scaling changes only the spacing, not LineWidth.
            ChartArea.IndependentAxis.SpaceBetweenTick = (int)(ChartArea.IndependentAxis.SpaceBetweenTick * scale);
            if (ChartArea.IndependentAxis.Orientation != Orientations.Horizontal )
            {
                // For example, a width of 203 with 2 intervals leaves 1 over and gives a LineWidth
                // of 202.
                if (ChartArea.IndependentAxis.Area.Width % i > 0)
                    ChartArea.IndependentAxis.LineWidth = (int)(ChartArea.IndependentAxis.Area.Width - ChartArea.IndependentAxis.Area.Width % i);
                else
                    ChartArea.IndependentAxis.LineWidth = (int)ChartArea.IndependentAxis.Area.Width;

                if (ChartView.IndependentAxisAppearance.IsLineVisible)
                {
                    // The dependent axis being on the Right moves the trimmed remainder to the
                    // start of the X range.
                    if (ChartView.DependentAxisAppearance.AxisPosition != AxisPositions.Right)
                    {
                        rectX = 0;
                        rectWidth = ChartArea.IndependentAxis.LineWidth;
                    }
                    else
                    {
                        rectWidth = (int)ChartArea.IndependentAxis.Area.Width;
                        rectX = (int)ChartArea.IndependentAxis.Area.Width - ChartArea.IndependentAxis.LineWidth;
                    }

                    // Both Y values are Area.Height when the independent axis is at the Top, and 0
                    // otherwise.
                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        rectHeight = ((int)ChartArea.IndependentAxis.Area.Height);
                        rectY = (int)ChartArea.IndependentAxis.Area.Height;
                    }
                    else
                    {
                        rectHeight = 0;
                        rectY = 0;
                    }
                }
            }
            else
            {
                if (ChartArea.IndependentAxis.Area.Height % i > 0)
                    ChartArea.IndependentAxis.LineWidth = (int)(ChartArea.IndependentAxis.Area.Height - ChartArea.IndependentAxis.Area.Height % i);
                else
                    ChartArea.IndependentAxis.LineWidth = (int)ChartArea.IndependentAxis.Area.Height;

                if (ChartView.IndependentAxisAppearance.IsLineVisible)
                {
                    // The independent axis's own Right position collapses both X values to 0.
                    // Otherwise both are Area.Width.
                    if (ChartView.IndependentAxisAppearance.AxisPosition != AxisPositions.Right)
                    {
                        rectWidth = ((int)ChartArea.IndependentAxis.Area.Width);
                        rectX = ((int)ChartArea.IndependentAxis.Area.Width);

                    }
                    else
                    {
                        rectWidth = 0;
                        rectX = 0;
                    }

                    // The dependent axis being at the Top starts the line at 0. Otherwise the
                    // remainder is left at the start.
                    if (ChartView.DependentAxisAppearance.AxisPosition != AxisPositions.Top)
                    {
                        rectY = (int)ChartArea.IndependentAxis.Area.Height - ChartArea.IndependentAxis.LineWidth;
                        rectHeight = (int)ChartArea.IndependentAxis.Area.Height;
                    }
                    else
                    {
                        rectY = 0;
                        rectHeight = ChartArea.IndependentAxis.LineWidth;
                    }
                }
            }

            return new Rectangle(rectX, rectY, rectWidth, rectHeight);
        }

        /// <summary>
        /// Follows DrawDependentNumericAxisLines, but divides by the number of categories on
        /// ChartArea.DependentAxis, which must be a CategoryAxis, instead of a computed interval
        /// count.
        /// </summary>
        public Rectangle DrawCategoryAxisLine(float scale)
        {
            int rectX = 0, rectY = 0, rectWidth = 0, rectHeight = 0;

            // One tick gap per category: 4 categories across a width of 410 give a spacing of 102
            // before scaling.
            if (!(ChartArea.DependentAxis.Orientation == Orientations.Horizontal))
                ChartArea.DependentAxis.SpaceBetweenTick = (int)(ChartArea.DependentAxis.Area.Width / ((CategoryAxis)ChartArea.DependentAxis).Categories.Count);
            else
                ChartArea.DependentAxis.SpaceBetweenTick = (int)(ChartArea.DependentAxis.Area.Height / ((CategoryAxis)ChartArea.DependentAxis).Categories.Count);

            ChartArea.DependentAxis.SpaceBetweenTick = (int)(ChartArea.DependentAxis.SpaceBetweenTick * scale);
            if (ChartArea.DependentAxis.Orientation != Orientations.Horizontal)
            {
                // With 4 categories, a width of 410 leaves 2 over, so LineWidth is 408.
                if (ChartArea.DependentAxis.Area.Width % ((CategoryAxis)ChartArea.DependentAxis).Categories.Count > 0)
                    ChartArea.DependentAxis.LineWidth = (int)(ChartArea.DependentAxis.Area.Width - ChartArea.DependentAxis.Area.Width % ((CategoryAxis)ChartArea.DependentAxis).Categories.Count);
                else
                    ChartArea.DependentAxis.LineWidth = (int)ChartArea.DependentAxis.Area.Width;

                if (ChartView.DependentAxisAppearance.IsLineVisible)
                {
                    // The X and Y choices below match the dependent numeric version: the
                    // independent appearance's Right and the dependent appearance's Top decide
                    // them.
                    if (ChartView.IndependentAxisAppearance.AxisPosition != AxisPositions.Right)
                    {
                        rectX = 0;
                        rectWidth = ChartArea.DependentAxis.LineWidth;
                    }
                    else
                    {
                        rectWidth = (int)ChartArea.DependentAxis.Area.Width;
                        rectX = (int)ChartArea.DependentAxis.Area.Width - ChartArea.DependentAxis.LineWidth;
                    }

                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        rectHeight = ((int)ChartArea.DependentAxis.Area.Height);
                        rectY = (int)ChartArea.DependentAxis.Area.Height;
                    }
                    else
                    {
                        rectHeight = 0;
                        rectY = 0;
                    }
                }
            }
            else
            {
                if (ChartArea.DependentAxis.Area.Height % ((CategoryAxis)ChartArea.DependentAxis).Categories.Count > 0)
                    ChartArea.DependentAxis.LineWidth = (int)(ChartArea.DependentAxis.Area.Height - ChartArea.DependentAxis.Area.Height % ((CategoryAxis)ChartArea.DependentAxis).Categories.Count);
                else
                    ChartArea.DependentAxis.LineWidth = (int)ChartArea.DependentAxis.Area.Height;

                if (ChartView.DependentAxisAppearance.IsLineVisible)
                {
                    // For a horizontal category axis, its own Right position collapses both X
                    // values to 0.
                    if (ChartView.DependentAxisAppearance.AxisPosition != AxisPositions.Right)
                    {
                        rectWidth = ((int)ChartArea.DependentAxis.Area.Width);
                        rectX = ((int)ChartArea.DependentAxis.Area.Width);

                    }
                    else
                    {
                        rectWidth = 0;
                        rectX = 0;
                    }

                    // The independent axis not being at the Top puts the trimmed remainder at the
                    // start of the Y range.
                    if (ChartView.IndependentAxisAppearance.AxisPosition != AxisPositions.Top)
                    {
                        rectY = (int)ChartArea.DependentAxis.Area.Height - ChartArea.DependentAxis.LineWidth;
                        rectHeight = (int)ChartArea.DependentAxis.Area.Height;
                    }
                    else
                    {
                        rectY = 0;
                        rectHeight = ChartArea.DependentAxis.LineWidth;
                    }
                }
            }

            return new Rectangle(rectX, rectY, rectWidth, rectHeight);
        }
        #endregion
    }
}
