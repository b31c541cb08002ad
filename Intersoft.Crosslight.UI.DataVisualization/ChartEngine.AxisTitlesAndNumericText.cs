#region Using Directives

using System;

#if WINDOWS_UWP
using Windows.UI;
#endif

#endregion

namespace Intersoft.Crosslight.UI.DataVisualization
{
    public partial class ChartEngine
    {
        public Rectangle DrawDateTimeAxisLine(float scale)
        {
            Int32 x = 0, width = 0, y = 0, height = 0;

            Int32 tickIntervals = ((DateTimeAxis)ChartArea.DependentAxis).Date.Count - 1;
            if (tickIntervals == 0)
                tickIntervals = 1;

            switch (ChartArea.DependentAxis.Orientation)
            {
                case Orientations.Horizontal:
                    ChartArea.DependentAxis.SpaceBetweenTick = (Int32)ChartArea.DependentAxis.Area.Width / tickIntervals;
                    break;
                case Orientations.Vertical:
                    ChartArea.DependentAxis.SpaceBetweenTick = (Int32)ChartArea.DependentAxis.Area.Height / tickIntervals;
                    break;
            }

            ChartArea.DependentAxis.SpaceBetweenTick = (Int32)(ChartArea.DependentAxis.SpaceBetweenTick * scale);

            switch (ChartArea.DependentAxis.Orientation)
            {
                case Orientations.Horizontal:
                    if (ChartArea.DependentAxis.Area.Width % (((DateTimeAxis)ChartArea.DependentAxis).Date.Count - 1) > 0)
                        ChartArea.DependentAxis.LineWidth = (Int32)(ChartArea.DependentAxis.Area.Width - ChartArea.DependentAxis.Area.Width % (((DateTimeAxis)ChartArea.DependentAxis).Date.Count - 1));
                    else
                        ChartArea.DependentAxis.LineWidth = (Int32)ChartArea.DependentAxis.Area.Width;

                    if (ChartView.DependentAxisAppearance.IsLineVisible != false)
                    {
                        if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        {
                            x = (Int32)ChartArea.DependentAxis.Area.Width - ChartArea.DependentAxis.LineWidth;
                            width = (Int32)ChartArea.DependentAxis.Area.Width;
                        }
                        else
                        {
                            x = 0;
                            width = ChartArea.DependentAxis.LineWidth;
                        }

                        if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        {
                            y = (Int32)ChartArea.DependentAxis.Area.Height;
                            height = (Int32)ChartArea.DependentAxis.Area.Height;
                        }
                        else
                        {
                            y = 0;
                            height = 0;
                        }
                    }

                    break;

                case Orientations.Vertical:
                    if (ChartArea.DependentAxis.Area.Height % (((DateTimeAxis)ChartArea.DependentAxis).Date.Count - 1) > 0)
                        ChartArea.DependentAxis.LineWidth = (Int32)(ChartArea.DependentAxis.Area.Height - ChartArea.DependentAxis.Area.Height % (((DateTimeAxis)ChartArea.DependentAxis).Date.Count - 1));
                    else
                        ChartArea.DependentAxis.LineWidth = (Int32)ChartArea.DependentAxis.Area.Height;

                    if (ChartView.DependentAxisAppearance.IsLineVisible != false)
                    {
                        if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        {
                            x = 0;
                            width = 0;
                        }
                        else
                        {
                            x = (Int32)ChartArea.DependentAxis.Area.Width;
                            width = (Int32)ChartArea.DependentAxis.Area.Width;
                        }

                        if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        {
                            y = 0;
                            height = ChartArea.DependentAxis.LineWidth;
                        }
                        else
                        {
                            y = (Int32)ChartArea.DependentAxis.Area.Height - ChartArea.DependentAxis.LineWidth;
                            height = (Int32)ChartArea.DependentAxis.Area.Height;
                        }
                    }

                    break;

            }

            return new Rectangle(x, y, width, height);
        }

        public Rectangle DrawDependentAxisTitle()
        {
            Single x = 0, y = 0;

            Font f = ChartView.DependentAxisAppearance.Title.Font.GetFont();

            String text = ChartView.DependentAxisAppearance.Title.Text;
            Int32 width = ChartView.GetTextWidth(text, f);

            switch (ChartView.DependentAxisAppearance.AxisPosition)
            {
                case AxisPositions.Bottom:
                    x = (Int32)((ChartArea.DependentAxis.Area.Width / 2) - (width / 2));
                    y = (Int32)ChartArea.DependentAxis.Area.Height - ChartView.DependentAxisAppearance.Title.ActualMargin.Bottom;
                    break;
                case AxisPositions.Left:
                    y = (Int32)(ChartArea.DependentAxis.Area.Height / 2 + width / 2);
                    x = x + ChartView.DependentAxisAppearance.Title.ActualMargin.Left;
                    break;
                case AxisPositions.Top:
                    x = (Int32)((ChartArea.DependentAxis.Area.Width / 2) - (width / 2));
                    y = y + ChartView.DependentAxisAppearance.Title.ActualMargin.Top;
                    break;
                case AxisPositions.Right:
                    y = (Int32)(ChartArea.DependentAxis.Area.Height / 2 + width / 2);
                    x = (Int32)ChartArea.DependentAxis.Area.Width - ChartView.DependentAxisAppearance.Title.ActualMargin.Right;
                    break;
            }

            return new Rectangle(x, y, 0, 0);
        }

        public Rectangle DrawIndependentAxisTitle()
        {
            Single x = 0, y = 0;

            Font f = ChartView.IndependentAxisAppearance.Title.Font.GetFont();

            String text = ChartView.IndependentAxisAppearance.Title.Text;
            Int32 width = ChartView.GetTextWidth(text, f);

            switch (ChartView.IndependentAxisAppearance.AxisPosition)
            {
                case AxisPositions.Bottom:
                    x = (Int32)((ChartArea.IndependentAxis.Area.Width / 2) - (width / 2));
                    y = (Int32)ChartArea.IndependentAxis.Area.Height - ChartView.IndependentAxisAppearance.Title.ActualMargin.Bottom;
                    break;
                case AxisPositions.Left:
                    x = 0;
                    y = (Int32)(ChartArea.IndependentAxis.Area.Height / 2 + width / 2);
                    x = x + ChartView.IndependentAxisAppearance.Title.ActualMargin.Left;
                    break;
                case AxisPositions.Top:
                    x = (Int32)((ChartArea.IndependentAxis.Area.Width / 2) - (width / 2));
                    y = y + ChartView.IndependentAxisAppearance.Title.ActualMargin.Top;
                    break;
                case AxisPositions.Right:
                    y = (Int32)(ChartArea.IndependentAxis.Area.Height / 2 + width / 2);
                    x = (Int32)ChartArea.IndependentAxis.Area.Width - ChartView.IndependentAxisAppearance.Title.ActualMargin.Right;
                    break;
            }

            return new Rectangle(x, y, 0, 0);
        }

        public Rectangle DrawIndependentNumericText(Int32 index)
        {
            Int32 x = 0, y = 0;

            Int32 width = 0, height = 0;

            Font f = ChartView.IndependentAxisAppearance.Font.GetFont();

            height = ChartView.GetTextHeight(f);

            String numberFormat = "";

            if (ChartView.IndependentAxisAppearance is NumericAxis)
                numberFormat = ((NumericAxis)ChartView.IndependentAxisAppearance).NumberFormat;

            if (numberFormat == "")
                numberFormat = "N0";

            Double numericValue = ((NumericAxis)ChartArea.IndependentAxis).Minimum + index * ((NumericAxis)ChartArea.IndependentAxis).Interval;
            String value = numericValue.ToString(numberFormat);

            if (ChartView.UsePercentageValue == true)
                value = value + " %";

            width = ChartView.GetTextWidth(value, f);

            if (ChartArea.IndependentAxis.Mode == Modes.Normal)
            {
                if (ChartArea.IndependentAxis.Orientation == Orientations.Horizontal)
                {
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        x = (Int32)ChartArea.IndependentAxis.Area.Width - index * ChartArea.IndependentAxis.SpaceBetweenTick - width / 2;
                    else
                        x = index * ChartArea.IndependentAxis.SpaceBetweenTick - width / 2;

                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        y = (Int32)ChartArea.IndependentAxis.Area.Height - ChartArea.IndependentAxis.TickWidth - height;
                    else
                        y = ChartArea.IndependentAxis.TickWidth;
                }
                else
                {
                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        x = ChartArea.IndependentAxis.TickWidth + Space;
                    else
                        x = (Int32)ChartArea.IndependentAxis.Area.Width - width - ChartArea.IndependentAxis.TickWidth - (Int32)(4 * ChartView.ScaledDensity);

                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        y = index * ChartArea.IndependentAxis.SpaceBetweenTick;
                    else
                        y = (Int32)ChartArea.IndependentAxis.Area.Height - index * ChartArea.IndependentAxis.SpaceBetweenTick;
                }
            }
            else if (ChartArea.IndependentAxis.Mode == Modes.Stagger2)
            {
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    x = (Int32)ChartArea.IndependentAxis.Area.Width - index * ChartArea.IndependentAxis.SpaceBetweenTick - width / 2;
                else
                    x = index * ChartArea.IndependentAxis.SpaceBetweenTick - width / 2;

                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    y = (Int32)ChartArea.IndependentAxis.Area.Height - ChartArea.IndependentAxis.TickWidth - height;
                else
                    y = ChartArea.IndependentAxis.TickWidth;

                if (index % 2 == 1)
                {
                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        y = y - height;
                    else
                        y = y + height;
                }
            }
            else if (ChartArea.IndependentAxis.Mode == Modes.Stagger3)
            {
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    x = (Int32)ChartArea.IndependentAxis.Area.Width - index * ChartArea.IndependentAxis.SpaceBetweenTick - width / 2;
                else
                    x = index * ChartArea.IndependentAxis.SpaceBetweenTick - width / 2;

                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    y = (Int32)ChartArea.IndependentAxis.Area.Height - ChartArea.IndependentAxis.TickWidth - height;
                else
                    y = ChartArea.IndependentAxis.TickWidth;

                if (index % 3 == 1)
                {
                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        y = y - height;
                    else
                        y = y + height;
                }
                else if (index % 3 == 2)
                {
                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        y = y - height * 2;
                    else
                        y = y + height * 2;
                }
            }

            return new Rectangle(x, y, x + width, y + height);
        }

        public Rectangle DrawDependentNumericText(Int32 index)
        {
            Int32 x = 0, y = 0;

            Int32 width = 0, height = 0;

            Font f = ChartView.DependentAxisAppearance.Font.GetFont();

            height = ChartView.GetTextHeight(f);

            String numberFormat = ChartView.DependentAxisAppearance is NumericAxis ? ((NumericAxis)ChartView.DependentAxisAppearance).NumberFormat : null;

            if (numberFormat == null || numberFormat == "")
                numberFormat = "N0";

            Double numericValueDouble = ((NumericAxis)ChartArea.DependentAxis).Minimum + index * ((NumericAxis)ChartArea.DependentAxis).Interval;
            String value = numericValueDouble.ToString(numberFormat);

            width = ChartView.GetTextWidth(value, f);

            if (ChartArea.DependentAxis.Mode == Modes.Normal)
            {
                if (ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
                {
                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        x = (Int32)ChartArea.DependentAxis.Area.Width - index * ChartArea.DependentAxis.SpaceBetweenTick - width / 2;
                    else
                        x = index * ChartArea.DependentAxis.SpaceBetweenTick - width / 2;

                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        y = (Int32)ChartArea.DependentAxis.Area.Height - ChartArea.DependentAxis.TickWidth - height;
                    else
                        y = ChartArea.DependentAxis.TickWidth;
                }
                else
                {
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        x = ChartArea.DependentAxis.TickWidth;
                    else
                        x = (Int32)ChartArea.DependentAxis.Area.Width - width - ChartArea.DependentAxis.TickWidth;

                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        y = index * ChartArea.DependentAxis.SpaceBetweenTick;
                    else
                        y = (Int32)ChartArea.DependentAxis.Area.Height - index * ChartArea.DependentAxis.SpaceBetweenTick;
                }
            }
            else if (ChartArea.DependentAxis.Mode == Modes.Stagger2)
            {
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    x = (Int32)ChartArea.DependentAxis.Area.Width - index * ChartArea.DependentAxis.SpaceBetweenTick - width / 2;
                else
                    x = index * ChartArea.DependentAxis.SpaceBetweenTick - width / 2;

                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    y = (Int32)ChartArea.DependentAxis.Area.Height - ChartArea.DependentAxis.TickWidth - height;
                else
                    y = ChartArea.DependentAxis.TickWidth;

                if (index % 2 == 1)
                {
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        y = y - height;
                    else
                        y = y + height;
                }
            }
            else if (ChartArea.DependentAxis.Mode == Modes.Stagger3)
            {
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    x = (Int32)ChartArea.DependentAxis.Area.Width - index * ChartArea.DependentAxis.SpaceBetweenTick - width / 2;
                else
                    x = index * ChartArea.DependentAxis.SpaceBetweenTick - width / 2;

                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    y = (Int32)ChartArea.DependentAxis.Area.Height - ChartArea.DependentAxis.TickWidth - height;
                else
                    y = ChartArea.DependentAxis.TickWidth;

                if (index % 3 == 1)
                {
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        y = y - height;
                    else
                        y = y + height;
                }
                else if (index % 3 == 2)
                {
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        y = y - height * 2;
                    else
                        y = y + height * 2;
                }
            }

            return new Rectangle(x, y, x + width, y + height);
        }
    }
}
