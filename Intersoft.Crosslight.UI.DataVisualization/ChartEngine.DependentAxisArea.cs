#region Using directives
// From .NET Framework
using System;
#endregion

namespace Intersoft.Crosslight.UI.DataVisualization
{
    public partial class ChartEngine
    {
        #region Methods

        /// <summary>
        /// Finishes the dependent axis for layout. It settles the axis interval and range, measures
        /// every tick label in the axis font, and chooses a label mode for a horizontal axis. It
        /// then stores the pixel rectangle the axis needs in ChartArea.DependentAxis.Area.
        /// Interval, Minimum, Maximum, Date, Mode and TickWidth on that axis are written in place.
        /// availableWidth and availableHeight are the plot lengths the ticks are spread over.
        /// </summary>
        private void DetermineDependentAxisArea(float availableWidth, float availableHeight)
        {
            // Widest tick label in pixels. It drives the stagger and rotate choice for a
            // horizontal axis and the width of a vertical one.
            int maximumLabelWidth = 0;
            Font dependentTitleFont = ChartView.DependentAxisAppearance.Title.Font.GetFont();
            Font dependentFont = ChartView.DependentAxisAppearance.Font.GetFont();
            // The first, second, second-last and last label widths feed the edge-overflow test for
            // a horizontal axis. The category branch never sets them, so they stay 0 there.
            int totalLabelWidth = 0, labelWidth = 0, width = 0, ratio = 0, textHeight = 0, tickFirstLabelWidth = 0, tickSecondLabelWidth = 0, tickLastLabelWidth = 0, tickSecondLastLabelWidth = 0;
            string label = "";
            float labelOffset = 0f, leftOffset = 0f, rightOffset = 0f;
            float left = 0f, top = 0f, areaWidth = 0f, areaHeight = 0f;
            int tickOffset = 0;

            // There are three cases: numeric, category, and everything else. Everything else is
            // cast to DateTimeAxis, so any other axis type throws InvalidCastException on that
            // cast.
            if (ChartArea.DependentAxis is NumericAxis)
            {
                // Without a numeric appearance there is no user interval, so the interval is
                // always derived from the pixel length along the axis and the value range.
                if (!(ChartView.DependentAxisAppearance is NumericAxis))
                {
                    if (ChartArea.DependentAxis.Orientation == Orientations.Y)
                    {
                        ((NumericAxis)ChartArea.DependentAxis).Interval =
                            CalculateActualInterval((int)availableHeight,
                            (((NumericAxis)ChartArea.DependentAxis).Maximum - ((NumericAxis)ChartArea.DependentAxis).Minimum));
                    }
                    else if (ChartArea.DependentAxis.Orientation == Orientations.X)
                    {
                        ((NumericAxis)ChartArea.DependentAxis).Interval =
                            CalculateActualInterval((int)availableWidth,
                            (((NumericAxis)ChartArea.DependentAxis).Maximum - ((NumericAxis)ChartArea.DependentAxis).Minimum));
                    }
                }
                else
                {
                    // NaN on the appearance interval means automatic. Any other value leaves the
                    // axis interval as it already is.
                    if (double.IsNaN(((NumericAxis)ChartView.DependentAxisAppearance).Interval))
                    {
                        if (ChartArea.DependentAxis.Orientation == Orientations.Y)
                        {
                            ((NumericAxis)ChartArea.DependentAxis).Interval =
                                CalculateActualInterval((int)availableHeight,
                                (((NumericAxis)ChartArea.DependentAxis).Maximum - ((NumericAxis)ChartArea.DependentAxis).Minimum));
                        }
                        else if (ChartArea.DependentAxis.Orientation == Orientations.X)
                        {
                            ((NumericAxis)ChartArea.DependentAxis).Interval =
                                CalculateActualInterval((int)availableWidth,
                                (((NumericAxis)ChartArea.DependentAxis).Maximum - ((NumericAxis)ChartArea.DependentAxis).Minimum));
                        }
                    }
                }

                // Rounds Maximum up so the range is a whole number of intervals from Minimum.
                // Example: min 0, max 95, interval 20 gives 95 % 20 = 15, so Maximum becomes 100.
                if (((((NumericAxis)ChartArea.DependentAxis).Maximum -
                    ((NumericAxis)ChartArea.DependentAxis).Minimum) %
                    ((NumericAxis)ChartArea.DependentAxis).Interval) != 0)
                {
                    ((NumericAxis)ChartArea.DependentAxis).Maximum +=
                        ((NumericAxis)ChartArea.DependentAxis).Interval -
                        ((((NumericAxis)ChartArea.DependentAxis).Maximum -
                        ((NumericAxis)ChartArea.DependentAxis).Minimum) %
                        ((NumericAxis)ChartArea.DependentAxis).Interval);
                }

                // Number of interval steps, so there are ratio + 1 tick labels. If the range is
                // zero, ratio is 0 and the whole length is used as one step below.
                ratio = (int)
                    ((((NumericAxis)ChartArea.DependentAxis).Maximum - ((NumericAxis)ChartArea.DependentAxis).Minimum) /
                    ((NumericAxis)ChartArea.DependentAxis).Interval);

                // Pixels per interval step. Example: 400 px over ratio 5 gives 80.
                if (ChartArea.DependentAxis.Orientation == Orientations.X)
                    width = (int)availableWidth / Math.Max(ratio, 1);
                else
                    width = (int)availableHeight / Math.Max(ratio, 1);

                textHeight = ChartView.GetTextHeight(dependentFont);
                // An empty or missing NumberFormat falls back to the standard .NET "N0" format,
                // which prints whole numbers with group separators.
                string format = ChartView.DependentAxisAppearance is NumericAxis ? ((NumericAxis)ChartView.DependentAxisAppearance).NumberFormat : null;
                if (format == null || format == "")
                    format = "N0";

                // The loop is inclusive, so ratio + 1 labels are measured, one per tick from
                // Minimum to Maximum.
                for (int i = 0; i <= ratio; i++)
                {
                    double value = ((NumericAxis)ChartArea.DependentAxis).Minimum + i * ((NumericAxis)ChartArea.DependentAxis).Interval;
                    label = value.ToString(format);
                    labelWidth = ChartView.GetTextWidth(label, dependentFont);
                    if (maximumLabelWidth < labelWidth)
                        maximumLabelWidth = labelWidth;
                    if (i == 0)
                        tickFirstLabelWidth = labelWidth;
                    if (i == 1)
                        tickSecondLabelWidth = labelWidth;
                    // With ratio 1, index 0 is both the first and the second-last label. With
                    // ratio 0, only the first and last widths are set, and the second stays 0.
                    if (i == (ratio - 1))
                        tickSecondLastLabelWidth = labelWidth;
                    if (i == ratio)
                        tickLastLabelWidth = labelWidth;
                }
            }
            else if (ChartArea.DependentAxis is CategoryAxis)
            {
                // Category labels are the category strings themselves, with no number formatting.
                CategoryAxis categoryAxis = (CategoryAxis)ChartArea.DependentAxis;

                // Each category gets an equal slot. This needs at least one category, because
                // integer division by a zero Count throws.
                if (ChartArea.DependentAxis.Orientation == Orientations.X)
                    width = (int)availableWidth / categoryAxis.Categories.Count;
                else
                    width = (int)availableHeight / categoryAxis.Categories.Count;

                textHeight = ChartView.GetTextHeight(dependentFont);

                // Only the widest label matters here, because category slots are never staggered
                // by edge width.
                for (int i = 0; i < categoryAxis.Categories.Count; i++)
                {
                    labelWidth = ChartView.GetTextWidth(categoryAxis.Categories[i], dependentFont);
                    if (maximumLabelWidth < labelWidth)
                        maximumLabelWidth = labelWidth;
                }
            }
            else
            {
                // In this branch, interval holds a count of units of DateTimeIntervalType, not a
                // TimeSpan. The unit switch below turns it into dateTimeAxis.Interval.
                DateTimeAxis dateTimeAxis = (DateTimeAxis)ChartArea.DependentAxis;
                double interval = 0d;

                // With no date-time appearance, the unit count comes from
                // CalculateDateTimeInterval for the axis length. On this path the method does not
                // set DateTimeIntervalType itself.
                if (!(ChartView.DependentAxisAppearance is DateTimeAxis))
                {
                    if (ChartArea.DependentAxis.Orientation == Orientations.Y)
                        interval = CalculateDateTimeInterval((int)availableHeight);
                    else if (ChartArea.DependentAxis.Orientation == Orientations.X)
                        interval = CalculateDateTimeInterval((int)availableWidth);
                }
                else if (((DateTimeAxis)ChartView.DependentAxisAppearance).Interval.TotalSeconds == 0d)
                {
                    // A zero appearance interval is treated as automatic, the same way as having
                    // no date-time appearance.
                    if (ChartArea.DependentAxis.Orientation == Orientations.Y)
                        interval = CalculateDateTimeInterval((int)availableHeight);
                    else if (ChartArea.DependentAxis.Orientation == Orientations.X)
                        interval = CalculateDateTimeInterval((int)availableWidth);
                }
                else
                {
                    // An explicit interval is copied to the axis, then sorted by its largest whole
                    // unit to pick the unit type and count.
                    TimeSpan appearanceInterval = ((DateTimeAxis)ChartView.DependentAxisAppearance).Interval;
                    dateTimeAxis.Interval = appearanceInterval;

                    // The counts are whole numbers. Example: 400 days gives Years with 400 / 365 =
                    // 1, and 90 minutes gives Hours with 1. Hours, Minutes and Seconds are
                    // TimeSpan components, not totals. An interval under one second matches no
                    // branch, so the count stays 0 and the type is unchanged.
                    if (appearanceInterval.Days >= 365)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Years;
                        interval = appearanceInterval.Days / 365;
                    }
                    else if (appearanceInterval.Days >= 30)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Months;
                        interval = appearanceInterval.Days / 30;
                    }
                    else if (appearanceInterval.Days >= 7)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Weeks;
                        interval = appearanceInterval.Days / 7;
                    }
                    else if (appearanceInterval.Days >= 1)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Days;
                        interval = appearanceInterval.Days;
                    }
                    else if (appearanceInterval.Hours >= 1)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Hours;
                        interval = appearanceInterval.Hours;
                    }
                    else if (appearanceInterval.Minutes >= 1)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Minutes;
                        interval = appearanceInterval.Minutes;
                    }
                    else if (appearanceInterval.Seconds >= 1)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Seconds;
                        interval = appearanceInterval.Seconds;
                    }
                }

                // Kept so the code can tell whether snapping Minimum below actually moved it.
                DateTime? previousMinimum = dateTimeAxis.Minimum;

                // Each unit rebuilds Interval from the count and snaps Minimum down to the start
                // of that unit. Example: Months turns day 17 at 14:05 into day 1 at 00:00. Minimum
                // must have a value here, or .Value throws.
                if (ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Years)
                {
                    // Using 365 days per year is only a first value. The tick loop recomputes the
                    // Years interval at every step from the actual leap years.
                    dateTimeAxis.Interval = TimeSpan.FromDays(365d * interval);
                    DateTime minimum = dateTimeAxis.Minimum.Value;
                    dateTimeAxis.Minimum = new DateTime(minimum.Year, 1, 1, 0, 0, 0);
                }
                else if (ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Months)
                {
                    dateTimeAxis.Interval = TimeSpan.FromDays(30d * interval);
                    DateTime minimum = dateTimeAxis.Minimum.Value;
                    dateTimeAxis.Minimum = new DateTime(minimum.Year, minimum.Month, 1, 0, 0, 0);
                }
                else if (ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Weeks)
                {
                    // Weeks snap Minimum to midnight of its own day, not to the start of a week.
                    dateTimeAxis.Interval = TimeSpan.FromDays(interval * 7d);
                    DateTime minimum = dateTimeAxis.Minimum.Value;
                    dateTimeAxis.Minimum = new DateTime(minimum.Year, minimum.Month, minimum.Day, 0, 0, 0);
                }
                else if (ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Days)
                {
                    dateTimeAxis.Interval = TimeSpan.FromDays(interval);
                    DateTime minimum = dateTimeAxis.Minimum.Value;
                    dateTimeAxis.Minimum = new DateTime(minimum.Year, minimum.Month, minimum.Day, 0, 0, 0);
                }
                else if (ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Hours)
                {
                    dateTimeAxis.Interval = TimeSpan.FromHours(interval);
                    DateTime minimum = dateTimeAxis.Minimum.Value;
                    dateTimeAxis.Minimum = new DateTime(minimum.Year, minimum.Month, minimum.Day, minimum.Hour, 0, 0);
                }
                else if (ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Minutes)
                {
                    dateTimeAxis.Interval = TimeSpan.FromMinutes(interval);
                    DateTime minimum = dateTimeAxis.Minimum.Value;
                    dateTimeAxis.Minimum = new DateTime(minimum.Year, minimum.Month, minimum.Day, minimum.Hour, minimum.Minute, 0);
                }
                else if (ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Seconds)
                {
                    dateTimeAxis.Interval = TimeSpan.FromSeconds(interval);
                    DateTime minimum = dateTimeAxis.Minimum.Value;
                    dateTimeAxis.Minimum = new DateTime(minimum.Year, minimum.Month, minimum.Day, minimum.Hour, minimum.Minute, minimum.Second, 0);
                }
                else if (ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Milliseconds)
                {
                    // Milliseconds snap the same way as Seconds, clearing the millisecond part.
                    dateTimeAxis.Interval = TimeSpan.FromMilliseconds(interval);
                    DateTime minimum = dateTimeAxis.Minimum.Value;
                    dateTimeAxis.Minimum = new DateTime(minimum.Year, minimum.Month, minimum.Day, minimum.Hour, minimum.Minute, minimum.Second, 0);
                }

                // If Date already holds ticks from an earlier pass, the padding at both ends below
                // is skipped.
                bool hasDates = false;
                if (dateTimeAxis.Date.Count > 0)
                    hasDates = true;

                // On a first pass, if Minimum was already on a unit boundary and the user set no
                // Minimum, it moves back one interval. This leaves a spare tick before the data.
                // Example: Days with Minimum at midnight starts the ticks at the previous
                // midnight.
                if (!hasDates && previousMinimum.Equals(dateTimeAxis.Minimum))
                {
                    if (!(ChartView.DependentAxisAppearance is DateTimeAxis) || !((DateTimeAxis)ChartView.DependentAxisAppearance).Minimum.HasValue)
                        dateTimeAxis.Minimum = dateTimeAxis.Minimum - dateTimeAxis.Interval;
                }

                // Date is rebuilt from scratch, keyed by consecutive indexes starting at 0.
                dateTimeAxis.Date.Clear();
                int dateIndex = 0;
                DateTime currentDate = dateTimeAxis.Minimum.Value;

                // Ticks run from Minimum up to and including Maximum, and Maximum must have a
                // value.
                while (currentDate <= dateTimeAxis.Maximum.Value)
                {
                    dateTimeAxis.Date.Add(dateIndex, currentDate);
                    dateIndex++;

                    // Years steps are the real day count of the next interval years. Any year
                    // divisible by 4 counts as 366. Example: interval 1 starting in such a year
                    // steps 366 days.
                    if (ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Years)
                    {
                        int days = 0;
                        for (int year = 0; year < interval; year++)
                        {
                            if ((currentDate.Year + year) % 4 == 0)
                                days += 366;
                            else
                                days += 365;
                        }
                        dateTimeAxis.Interval = TimeSpan.FromDays(days);
                    }

                    // Months steps add up the real lengths of the next interval months, starting
                    // at the current month. Example: interval 3 from November gives 30 + 31 + 31 =
                    // 92 days.
                    if (ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Months)
                    {
                        int days = 0;
                        for (int monthOffset = 0; monthOffset < interval; monthOffset++)
                        {
                            int month = currentDate.Month + monthOffset;
                            // Months past December wrap around. Example: 11 + 3 = 14 becomes 2.
                            // February is counted as 29 days in a leap year and 28 otherwise.
                            if (month > 12)
                                month %= 12;

                            switch (month)
                            {
                                case 1:
                                case 3:
                                case 5:
                                case 7:
                                case 8:
                                case 10:
                                case 12:
                                    days += 31;
                                    break;
                                case 2:
                                    // AddMonths moves to the year of the month being counted. This
                                    // way February after a year wrap is checked against the
                                    // following year.
                                    days += DateTime.IsLeapYear(currentDate.AddMonths(monthOffset).Year) ? 29 : 28;
                                    break;
                                case 4:
                                case 6:
                                case 9:
                                case 11:
                                    days += 30;
                                    break;
                            }
                        }
                        dateTimeAxis.Interval = TimeSpan.FromDays(days);
                    }

                    // The step uses the Interval just recomputed for Years or Months, or the fixed
                    // Interval for the other units.
                    currentDate += dateTimeAxis.Interval;
                }

                // On a first pass with no user Maximum, one more tick is added past the last one,
                // and Maximum moves onto it. Example: daily ticks ending before a Maximum at noon
                // gain the next midnight, which becomes the new Maximum.
                if (!hasDates && (!(ChartView.DependentAxisAppearance is DateTimeAxis) || !((DateTimeAxis)ChartView.DependentAxisAppearance).Maximum.HasValue))
                {
                    DateTime? maximum = dateTimeAxis.Maximum;
                    if (maximum.HasValue && maximum.Value >= dateTimeAxis.Date[dateIndex - 1])
                    {
                        // dateIndex is not incremented after this Add, so Date[dateIndex] on the
                        // next line reads the tick just appended.
                        dateTimeAxis.Date.Add(dateIndex, dateTimeAxis.Date[dateIndex - 1] + dateTimeAxis.Interval);
                        dateTimeAxis.Maximum = dateTimeAxis.Date[dateIndex];
                    }
                }

                // Divides by the number of gaps between ticks. A single date uses the whole length
                // as one gap.
                if (ChartArea.DependentAxis.Orientation == Orientations.X)
                    width = (int)availableWidth / Math.Max(dateTimeAxis.Date.Count - 1, 1);
                else
                    width = (int)availableHeight / Math.Max(dateTimeAxis.Date.Count - 1, 1);

                // Labels are one line high, so this height sizes a horizontal axis row.
                textHeight = ChartView.GetTextHeight(dependentFont);

                for (int i = 0; i < dateTimeAxis.Date.Count; i++)
                {
                    // Date labels go through CreateDateFormat, so their width depends on the
                    // format it picks for the current unit.
                    label = CreateDateFormat(dateTimeAxis.Date[i]);
                    labelWidth = ChartView.GetTextWidth(label, dependentFont);
                    if (maximumLabelWidth < labelWidth)
                        maximumLabelWidth = labelWidth;
                    if (i == 0)
                        tickFirstLabelWidth = labelWidth;
                    if (i == 1)
                        tickSecondLabelWidth = labelWidth;
                    // With two dates, index 0 is also the second-last label.
                    if (i == dateTimeAxis.Date.Count - 2)
                        tickSecondLastLabelWidth = labelWidth;
                    if (i == dateTimeAxis.Date.Count - 1)
                        tickLastLabelWidth = labelWidth;
                }
            }

            // A hidden tick still reserves 2 density-scaled pixels. Example: ScaledDensity 2 gives
            // TickWidth 4.
            if (!ChartView.DependentAxisAppearance.IsTickVisible)
                ChartArea.DependentAxis.TickWidth = (int)(2 * ChartView.ScaledDensity);

            // A horizontal axis moves upward only, through Normal, Stagger2, Stagger3 and Rotated,
            // from whatever mode it already has.
            if (ChartArea.DependentAxis.Orientation == Orientations.X)
            {
                // Example: a slot of 80 and a widest label of 170 go from Normal to Stagger2 (170
                // ≥ 80) and then to Stagger3 (170 ≥ 160). They stay there because 170 < 240.
                totalLabelWidth = width;
                if (ChartArea.DependentAxis.Mode == Modes.Normal && maximumLabelWidth >= totalLabelWidth)
                    ChartArea.DependentAxis.Mode = Modes.Stagger2;
                if (ChartArea.DependentAxis.Mode == Modes.Stagger2 && maximumLabelWidth >= (totalLabelWidth * 2))
                    ChartArea.DependentAxis.Mode = Modes.Stagger3;
                if (ChartArea.DependentAxis.Mode == Modes.Stagger3 && maximumLabelWidth >= (totalLabelWidth * 3))
                    ChartArea.DependentAxis.Mode = Modes.Rotated;

                bool isLabelOutOfXAxis = false;

                // leftOffset is the horizontal room outside this axis length. rightOffset stays 0,
                // so any non-zero last label is treated as sticking out on the right.
                leftOffset = ChartView.AvailableWidth - availableWidth;
                labelOffset = 0f;
                rightOffset = 0f;
                tickOffset = 0;

                // tickOffset is the gap between neighbouring labels on the same row, which is one,
                // two or three slots. It stays 0 when Rotated.
                if (ChartArea.DependentAxis.Mode == Modes.Normal)
                    tickOffset = width;
                else if (ChartArea.DependentAxis.Mode == Modes.Stagger2)
                    tickOffset = width * 2;
                else if (ChartArea.DependentAxis.Mode == Modes.Stagger3)
                    tickOffset = width * 3;

                // Half of the first label hangs past the first tick. Any part beyond leftOffset
                // shifts the label inward by labelOffset, and the test checks whether it then runs
                // into the second label. Example: widths 60 and 50, leftOffset 10, tickOffset 80
                // give labelOffset 20. Then 30 + 25 + 20 = 75, which fits. The halves use integer
                // division.
                if (tickFirstLabelWidth / 2 > leftOffset)
                {
                    labelOffset = tickFirstLabelWidth / 2 - leftOffset;
                    if ((tickFirstLabelWidth / 2) + (tickSecondLabelWidth / 2) + labelOffset > tickOffset)
                        isLabelOutOfXAxis = true;
                }
                // The right edge is tested only if the left edge fit, and it overwrites
                // labelOffset.
                if (isLabelOutOfXAxis == false && (tickLastLabelWidth / 2) > rightOffset)
                {
                    labelOffset = (tickLastLabelWidth / 2) - rightOffset;

                    if ((tickLastLabelWidth / 2) + (tickSecondLastLabelWidth / 2) + labelOffset > tickOffset)
                        isLabelOutOfXAxis = true;
                }
                // An edge collision moves the mode up exactly one more level per call.
                if (isLabelOutOfXAxis)
                {
                    if (ChartArea.DependentAxis.Mode == Modes.Normal)
                        ChartArea.DependentAxis.Mode = Modes.Stagger2;
                    else if (ChartArea.DependentAxis.Mode == Modes.Stagger2)
                        ChartArea.DependentAxis.Mode = Modes.Stagger3;
                    else if (ChartArea.DependentAxis.Mode == Modes.Stagger3)
                        ChartArea.DependentAxis.Mode = Modes.Rotated;
                }

                // Rotated labels stand across the axis, so the height is the widest label plus the
                // tick.
                if (ChartArea.DependentAxis.Mode == Modes.Rotated)
                {
                    areaHeight = maximumLabelWidth + ChartArea.DependentAxis.TickWidth;
                    areaWidth = availableWidth;
                    if (ChartView.DependentAxisAppearance.Title != null)
                    {
                        if (ChartView.DependentAxisAppearance.Title.Text != "")
                        {
                            areaHeight += (ChartView.GetTextHeight(dependentTitleFont) + ChartView.DependentAxisAppearance.Title.ActualMargin.Top +
                                ChartView.DependentAxisAppearance.Title.ActualMargin.Bottom);
                        }
                    }
                    // Here the visibility check comes after the title, so a hidden axis is always
                    // 1 px high. In the non-rotated branch the check comes first, so a title still
                    // adds height.
                    if (!ChartView.DependentAxisAppearance.IsVisible)
                        areaHeight = 1;
                    // An independent axis on the right puts this axis against the chart area's
                    // left edge. Otherwise its width is measured back from the right edge.
                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        left = ChartArea.Area.Left;
                    else
                        left = ChartArea.Area.Right - areaWidth;
                    // A top position attaches to the area's top. Otherwise the height is measured
                    // up from the bottom.
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        top = ChartArea.Area.Top;
                    else
                        top = ChartArea.Area.Bottom - areaHeight;
                    // The rectangle is built from the left and top edges and those edges offset by
                    // the area's width and height.
                    ChartArea.DependentAxis.Area = new Rectangle(left, top, left + areaWidth, top + areaHeight);
                }
                if (ChartArea.DependentAxis.Mode != Modes.Rotated)
                {
                    // Each stagger level adds one text row. Example: textHeight 14 and tick 4 give
                    // 18 for Normal, 32 for Stagger2 and 46 for Stagger3.
                    int staggerfactor = 0;
                    if (ChartArea.DependentAxis.Mode == Modes.Stagger2)
                        staggerfactor = textHeight;
                    else if (ChartArea.DependentAxis.Mode == Modes.Stagger3)
                        staggerfactor = textHeight * 2;

                    areaWidth = availableWidth;
                    areaHeight = textHeight + ChartArea.DependentAxis.TickWidth + staggerfactor;

                    if (!ChartView.DependentAxisAppearance.IsVisible)
                        areaHeight = 1;
                    if (ChartView.DependentAxisAppearance.Title != null)
                    {
                        if (ChartView.DependentAxisAppearance.Title.Text != "")
                        {
                            areaHeight += (ChartView.GetTextHeight(dependentTitleFont) + ChartView.DependentAxisAppearance.Title.ActualMargin.Top +
                            ChartView.DependentAxisAppearance.Title.ActualMargin.Bottom);
                        }
                    }
                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        left = ChartArea.Area.Left;
                    else
                        left = ChartArea.Area.Right - areaWidth;
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        top = ChartArea.Area.Top;
                    else
                        top = ChartArea.Area.Bottom - areaHeight;
                    ChartArea.DependentAxis.Area = new Rectangle(left, top, left + areaWidth, top + areaHeight);
                }
            }
            else
            {
                // A vertical axis spans the full available height, and its width must fit the
                // widest label beside the tick.
                areaHeight = availableHeight;
                areaWidth = maximumLabelWidth + ChartArea.DependentAxis.TickWidth;
                if (ChartView.DependentAxisAppearance.Title != null)
                {
                    if (ChartView.DependentAxisAppearance.Title.Text != "")
                    {
                        // The title's text height is added to the width, not its text width.
                        areaWidth += (ChartView.GetTextHeight(dependentTitleFont) + ChartView.DependentAxisAppearance.Title.ActualMargin.Left +
                            ChartView.DependentAxisAppearance.Title.ActualMargin.Top);
                    }
                }
                if (!ChartView.DependentAxisAppearance.IsVisible)
                    areaWidth = 1;
                // An independent axis at the top pushes this axis down so its bottom meets the
                // area's bottom.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    top = ChartArea.Area.Bottom - areaHeight;
                else
                    top = ChartArea.Area.Top;
                // A right-side axis ends availableWidth past the area's left edge. Otherwise it
                // starts availableWidth before the area's right edge.
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    left = ChartArea.Area.Left + availableWidth - areaWidth;
                else
                    left = ChartArea.Area.Right - availableWidth;
                ChartArea.DependentAxis.Area = new Rectangle(left, top, left + areaWidth, top + areaHeight);
            }
        }
        #endregion
    }
}
