/*
 * Computes, for one tick index at a time, where the dependent axis labels, the grid lines of both
 * axes and the dependent axis tick marks go, in coordinates local to an axis area. Each method
 * reads the same shared layout state and changes none of it. From ChartArea it reads the axis Area
 * size, SpaceBetweenTick, TickWidth, LineWidth, Mode and Orientation, and from ChartView the axis
 * positions and font. Positions mirror from the far edge when the other axis sits on the right or
 * top. Ticks sit at index times the spacing, date labels center on that tick, category labels
 * center in the slot after it, and grid lines fall on the next tick at index plus one.
 */
using System;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    public partial class ChartEngine
    {
        #region Methods
        //************************************************************************/
        //               DateTime Axis Drawing Methods
        //************************************************************************/
        /// <summary>
        /// This function determines the position of the date time information on the graph
        /// </summary>
        /// <param name="index">Represent the left to right or bottom to top index of the category text drawn</param>
        public Rectangle DrawDateTimeText(int index)
        {
            int top = 0, width;
            int left;
            Font textFont;
            int height;
            // The label font and its line height are read once; that height is the row height for
            // every stagger level below.
            textFont = ChartView.DependentAxisAppearance.Font.GetFont();
            height = ChartView.GetTextHeight(textFont);
            // Mode chooses the layout. Normal puts every label on one row, Stagger2 and Stagger3
            // cycle consecutive labels over two or three rows by index, and any other mode takes
            // the default branch, which puts the tick position into top instead of left.
            switch (ChartArea.DependentAxis.Mode)
            {
                case Modes.Normal:
                    {
                        // The cast assumes the dependent axis is a DateTimeAxis, and index must be
                        // valid for its Date list. The formatted string is measured so it can be
                        // centered.
                        string date = CreateDateFormat(((DateTimeAxis)ChartArea.DependentAxis).Date[index]);
                        width = ChartView.GetTextWidth(date, textFont);
                        // With the axis on top, the label row sits at the bottom of the area,
                        // leaving TickWidth below it for the ticks. Otherwise it starts just past
                        // the ticks at TickWidth.
                        if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        {
                            top = ((int)ChartArea.DependentAxis.Area.Height) - ChartArea.DependentAxis.TickWidth - height;
                        }
                        else
                        {
                            top = ChartArea.DependentAxis.TickWidth;
                        }
                        // The label is centered on tick index. For example, spacing 50, index 3
                        // and width 40 give left 150 - 20 = 130. When the independent axis is on
                        // the right, the count runs back from the right edge instead, so an area
                        // 400 wide gives 400 - 150 - 20 = 230.
                        if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        {
                            left = ((int)ChartArea.DependentAxis.Area.Width) - (index * ChartArea.DependentAxis.SpaceBetweenTick) - (width / 2);
                        }
                        else
                        {
                            left = (index * ChartArea.DependentAxis.SpaceBetweenTick) - (width / 2);
                        }
                        break;
                    }
                // Stagger2 alternates rows. Even indexes sit on the row nearest the ticks and odd
                // ones one text height further away, upward when the axis is on top and downward
                // otherwise.
                case Modes.Stagger2:
                    {
                        string date = CreateDateFormat(((DateTimeAxis)ChartArea.DependentAxis).Date[index]);
                        width = ChartView.GetTextWidth(date, textFont);
                        if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        {
                            if (index % 2 == 0)
                            {
                                top = ((int)ChartArea.DependentAxis.Area.Height) - ChartArea.DependentAxis.TickWidth - height;
                            }
                            else
                            {
                                top = ((int)ChartArea.DependentAxis.Area.Height) - ChartArea.DependentAxis.TickWidth - (height * 2);
                            }
                        }
                        else
                        {
                            // The conditional yields 0 exactly when index is even, so this is the
                            // same even/odd test as the branch above.
                            if ((index % 2 == 0 ? 0 : 1) == 0)
                            {
                                top = ChartArea.DependentAxis.TickWidth;
                            }
                            else
                            {
                                top = ChartArea.DependentAxis.TickWidth + height;
                            }
                        }
                        if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        {
                            left = ((int)ChartArea.DependentAxis.Area.Width) - (index * ChartArea.DependentAxis.SpaceBetweenTick) - (width / 2);
                        }
                        else
                        {
                            left = (index * ChartArea.DependentAxis.SpaceBetweenTick) - (width / 2);
                        }
                        break;
                    }
                // Stagger3 cycles through three rows by index % 3. For example, index 5 leaves
                // remainder 2 and lands two text heights away from the first row.
                case Modes.Stagger3:
                    {
                        string date = CreateDateFormat(((DateTimeAxis)ChartArea.DependentAxis).Date[index]);
                        width = ChartView.GetTextWidth(date, textFont);
                        if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        {
                            // The conditional is 0 only when index % 3 is 0, which selects the row
                            // nearest the ticks.
                            if ((index % 3 == 0 ? 0 : 1) == 0)
                            {
                                top = ((int)ChartArea.DependentAxis.Area.Height) - ChartArea.DependentAxis.TickWidth - height;
                            }
                            else if (index % 3 == 1)
                            {
                                top = ((int)ChartArea.DependentAxis.Area.Height) - ChartArea.DependentAxis.TickWidth - (height * 2);
                            }
                            else
                            {
                                top = ((int)ChartArea.DependentAxis.Area.Height) - ChartArea.DependentAxis.TickWidth - (height * 3);
                            }
                        }
                        else
                        {
                            if ((index % 3 == 0 ? 0 : 1) == 0)
                            {
                                top = ChartArea.DependentAxis.TickWidth;
                            }
                            else if (index % 3 == 1)
                            {
                                top = ChartArea.DependentAxis.TickWidth + height;
                            }
                            else
                            {
                                top = ChartArea.DependentAxis.TickWidth + (height * 2);
                            }
                        }
                        if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        {
                            left = ((int)ChartArea.DependentAxis.Area.Width) - (index * ChartArea.DependentAxis.SpaceBetweenTick) - (width / 2);
                        }
                        else
                        {
                            left = (index * ChartArea.DependentAxis.SpaceBetweenTick) - (width / 2);
                        }
                        break;
                    }
                // Any other mode places the label to the left of the origin. It is pushed fully
                // left by its width when the axis is on top, or by its width less TickWidth
                // otherwise. The tick position goes into top, so labels advance down the area.
                default:
                    {
                        string date = CreateDateFormat(((DateTimeAxis)ChartArea.DependentAxis).Date[index]);
                        width = ChartView.GetTextWidth(date, textFont);
                        if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        {
                            left = -1 * width;
                        }
                        else
                        {
                            left = -1 * (width - ChartArea.DependentAxis.TickWidth);
                        }
                        // The mirrored position is measured back from the area's Width, the same
                        // quantity the horizontal branches use.
                        if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        {
                            top = (int)ChartArea.DependentAxis.Area.Width - (index * ChartArea.DependentAxis.SpaceBetweenTick);
                        }
                        else
                        {
                            top = index * ChartArea.DependentAxis.SpaceBetweenTick;
                        }
                        break;
                    }
            }
            // The last two arguments are the right and bottom edges, left + width and top +
            // height, not a size. For the 40-wide label at 130, the right edge is 170.
            return new Rectangle(left, top, left + width, top + height);
        }
        //***********************************
        // End of DateTime Axis Drawing Methods
        //***********************************
        //************************************************************************/
        //               Category Axis Drawing Methods
        //************************************************************************/
        /// <summary>
        /// This function determines the position of the category text on the graph
        /// </summary>
        /// <param name="index">Represent the left to right or bottom to top index of the category text drawn</param>
        public Rectangle DrawCategoryText(int index)
        {
            int top = 0, width;
            int left;
            Font textFont;
            int height, count;
            // ScaledDensity is truncated to an int before halving, so a density of 2.5 behaves
            // like 2.
            int ScaledDensity = (int)ChartView.ScaledDensity;

            // count is the density halved and rounded up: 3 gives 2, 2 gives 1, 1 gives 1 and 0
            // gives 0. It is added as a small rightward nudge to horizontally laid out category
            // labels.
            if (ScaledDensity % 2 != 0)
            {
                count = (ScaledDensity / 2) + 1;
            }
            else
            {
                count = (ScaledDensity / 2);
            }

            left = 0;
            textFont = ChartView.DependentAxisAppearance.Font.GetFont();
            height = ChartView.GetTextHeight(textFont);
            width = 0;
            // Mode has the same meaning as in DrawDateTimeText.
            switch (ChartArea.DependentAxis.Mode)
            {
                case Modes.Normal:
                    {
                        // Only Normal mode looks at orientation. The stagger branches always use
                        // the horizontal layout.
                        if (ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
                        {
                            // The cast assumes the dependent axis is a CategoryAxis, and index
                            // must lie inside Categories.
                            string text = ((CategoryAxis)ChartArea.DependentAxis).Categories[index];
                            width = ChartView.GetTextWidth(text, textFont);
                            switch (ChartView.DependentAxisAppearance.AxisPosition)
                            {
                                case AxisPositions.Top:
                                    {
                                        top = ((int)ChartArea.DependentAxis.Area.Height) - ChartArea.DependentAxis.TickWidth - height;
                                        break;
                                    }
                                default:
                                    {
                                        top = ChartArea.DependentAxis.TickWidth;
                                        break;
                                    }
                            }
                            // Unlike date labels, a category label is centered in the slot between
                            // tick index and tick index + 1, then nudged right by count. With
                            // spacing 60, width 40, index 2 and count 1, left is 120 + 10 + 1 =
                            // 131. A label wider than the spacing gives a negative half-gap and
                            // spills evenly past both ticks.
                            if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                            {
                                // Mirrored from the right edge, the slot starts at Width - (index
                                // + 1) * spacing. An area 400 wide with the same numbers gives 400
                                // - 180 + 10 + 1 = 231.
                                left = ((int)ChartArea.DependentAxis.Area.Width) - ((index + 1) * ChartArea.DependentAxis.SpaceBetweenTick) + ((ChartArea.DependentAxis.SpaceBetweenTick - width) / 2) + count;
                            }
                            else
                            {
                                left = (index * ChartArea.DependentAxis.SpaceBetweenTick) + ((ChartArea.DependentAxis.SpaceBetweenTick - width) / 2) + count;
                            }
                        }
                        else
                        {
                            string text = ((CategoryAxis)ChartArea.DependentAxis).Categories[index];
                            width = ChartView.GetTextWidth(text, textFont);
                            // For a vertical axis, the label sits just past the ticks when the
                            // axis is on the right. Otherwise it is right-aligned so it ends
                            // TickWidth short of the area's far edge.
                            switch (ChartView.DependentAxisAppearance.AxisPosition)
                            {
                                case AxisPositions.Right:
                                    {
                                        left = ChartArea.DependentAxis.TickWidth;
                                        break;
                                    }
                                default:
                                    {
                                        left = ((int)ChartArea.DependentAxis.Area.Width) - width - ChartArea.DependentAxis.TickWidth;
                                        break;
                                    }
                            }
                            // top is set to the middle of the slot, index * spacing plus half a
                            // spacing. It is measured from the top edge, or up from Height when
                            // the independent axis is not on top. The text's top edge, not its
                            // center, lands there.
                            if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                            {
                                top = (index * ChartArea.DependentAxis.SpaceBetweenTick) + (ChartArea.DependentAxis.SpaceBetweenTick / 2);
                            }
                            else
                            {
                                top = ((int)ChartArea.DependentAxis.Area.Height) - ((index + 1) * ChartArea.DependentAxis.SpaceBetweenTick) + (ChartArea.DependentAxis.SpaceBetweenTick / 2);
                            }
                        }
                        break;
                    }
                case Modes.Stagger2:
                    {
                        // Stagger2 uses the same two-row even/odd layout as the date labels, but
                        // centers each label in its slot and adds count like the Normal horizontal
                        // case.
                        string text = ((CategoryAxis)ChartArea.DependentAxis).Categories[index];
                        width = ChartView.GetTextWidth(text, textFont);
                        if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        {
                            if ((index % 2 == 0 ? 0 : 1) == 0)
                            {
                                top = ((int)ChartArea.DependentAxis.Area.Height) - ChartArea.DependentAxis.TickWidth - height;
                            }
                            else
                            {
                                top = ((int)ChartArea.DependentAxis.Area.Height) - ChartArea.DependentAxis.TickWidth - (height * 2);
                            }
                        }
                        else
                        {
                            if ((index % 2 == 0 ? 0 : 1) == 0)
                            {
                                top = ChartArea.DependentAxis.TickWidth;
                            }
                            else
                            {
                                top = ChartArea.DependentAxis.TickWidth + height;
                            }
                        }
                        if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        {
                            left = ((int)ChartArea.DependentAxis.Area.Width) - ((index + 1) * ChartArea.DependentAxis.SpaceBetweenTick) + ((ChartArea.DependentAxis.SpaceBetweenTick - width) / 2) + count;
                        }
                        else
                        {
                            left = (index * ChartArea.DependentAxis.SpaceBetweenTick) + ((ChartArea.DependentAxis.SpaceBetweenTick - width) / 2) + count;
                        }
                        break;
                    }
                case Modes.Stagger3:
                    {
                        // Stagger3 uses the same three-row cycle by index % 3, with the
                        // slot-centered left position.
                        string text = ((CategoryAxis)ChartArea.DependentAxis).Categories[index];
                        width = ChartView.GetTextWidth(text, textFont);
                        if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        {
                            if ((index % 3 == 0 ? 0 : 1) == 0)
                            {
                                top = ((int)ChartArea.DependentAxis.Area.Height) - ChartArea.DependentAxis.TickWidth - height;
                            }
                            else if (index % 3 == 1)
                            {
                                top = ((int)ChartArea.DependentAxis.Area.Height) - ChartArea.DependentAxis.TickWidth - (height * 2);
                            }
                            else
                            {
                                top = ((int)ChartArea.DependentAxis.Area.Height) - ChartArea.DependentAxis.TickWidth - (height * 3);
                            }
                        }
                        else
                        {
                            if ((index % 3 == 0 ? 0 : 1) == 0)
                            {
                                top = ChartArea.DependentAxis.TickWidth;
                            }
                            else if (index % 3 == 1)
                            {
                                top = ChartArea.DependentAxis.TickWidth + height;
                            }
                            else
                            {
                                top = ChartArea.DependentAxis.TickWidth + (height * 2);
                            }
                        }
                        if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        {
                            left = ((int)ChartArea.DependentAxis.Area.Width) - ((index + 1) * ChartArea.DependentAxis.SpaceBetweenTick) + ((ChartArea.DependentAxis.SpaceBetweenTick - width) / 2) + count;
                        }
                        else
                        {
                            left = (index * ChartArea.DependentAxis.SpaceBetweenTick) + ((ChartArea.DependentAxis.SpaceBetweenTick - width) / 2) + count;
                        }
                        break;
                    }
                // Other modes place the label by its width and TickWidth in left and put the slot
                // center in top. When the axis is on top, left is measured from the area's Height,
                // and top is negated afterwards.
                default:
                    {
                        string text = ((CategoryAxis)ChartArea.DependentAxis).Categories[index];
                        width = ChartView.GetTextWidth(text, textFont);
                        if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        {
                            left = ((int)ChartArea.DependentAxis.Area.Height) - width - ChartArea.DependentAxis.TickWidth;
                        }
                        else
                        {
                            left = -1 * (width + ChartArea.DependentAxis.TickWidth);
                        }
                        if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        {
                            top = ((int)ChartArea.DependentAxis.Area.Width) - ((index + 1) * ChartArea.DependentAxis.SpaceBetweenTick) + (ChartArea.DependentAxis.SpaceBetweenTick / 2);
                        }
                        else
                        {
                            top = (index * ChartArea.DependentAxis.SpaceBetweenTick) + (ChartArea.DependentAxis.SpaceBetweenTick / 2);
                        }
                        // The sign flip runs after both top branches, so it applies to the
                        // mirrored value as well.
                        if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        {
                            top *= -1;
                        }
                        break;
                    }
            }
            return new Rectangle(left, top, left + width, top + height);
        }
        /// <summary>
        /// Draw the lines inside the dependent axis area
        /// </summary>
        public Rectangle DrawDependentGridLines(int index)
        {
            // The returned Rectangle carries the two end points of one straight line, (left, top)
            // and (width, height). Here width and height are coordinates, not sizes.
            float left = 0, width = 0, height = 0;
            int count;
            // count is derived from ScaledDensity exactly as in DrawCategoryText. Here it offsets
            // one end of the line past the area's edge.
            int ScaledDensity = (int)ChartView.ScaledDensity;

            if (ScaledDensity % 2 != 0)
            {
                count = (ScaledDensity / 2) + 1;
            }
            else
            {
                count = (ScaledDensity / 2);
            }
            float top = 0;
            // A horizontal axis gets vertical lines, so left and width receive the same x. Index 0
            // falls on the tick one spacing past the origin tick that DrawDependentTick places at
            // index 0.
            if (ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
            {
                // Mirrored when the independent axis is on the right. With width 400 and spacing
                // 50, index 0 gives x 350.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    left = ((ChartArea.DependentAxis.Area.Width) - ((index + 1) * ChartArea.DependentAxis.SpaceBetweenTick));
                    width = ((ChartArea.DependentAxis.Area.Width) - ((index + 1) * ChartArea.DependentAxis.SpaceBetweenTick));
                }
                else
                {
                    left = ((index + 1) * ChartArea.DependentAxis.SpaceBetweenTick);
                    width = ((index + 1) * ChartArea.DependentAxis.SpaceBetweenTick);
                }
                // The line's y span lies on the side where the axis sits. On top it runs from
                // Height + count to Height plus the independent axis LineWidth; otherwise it runs
                // from minus that LineWidth to 0.
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    top = (ChartArea.DependentAxis.Area.Height + count);
                    height = (ChartArea.DependentAxis.Area.Height + ChartArea.IndependentAxis.LineWidth);
                }
                else
                {
                    top = -ChartArea.IndependentAxis.LineWidth;
                    height = 0;
                }
            }
            else
            {
                // A vertical axis gets horizontal lines. The x span follows the same rule as
                // above: a right-side axis gives minus LineWidth to 0, and otherwise it runs from
                // Width + count to Width plus LineWidth.
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    left = -ChartArea.IndependentAxis.LineWidth;
                    width = 0;
                }
                else
                {
                    left = (ChartArea.DependentAxis.Area.Width + count);
                    width = (ChartArea.DependentAxis.Area.Width + ChartArea.IndependentAxis.LineWidth);
                }
                // Both ends share one y value, counted down from the top or else up from Height.
                // For example, height 300 and spacing 50 put index 0 at 250.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    top = ((index + 1) * ChartArea.DependentAxis.SpaceBetweenTick);
                    height = ((index + 1) * ChartArea.DependentAxis.SpaceBetweenTick);
                }
                else
                {
                    top = ChartArea.DependentAxis.Area.Height - ((index + 1) * ChartArea.DependentAxis.SpaceBetweenTick);
                    height = ChartArea.DependentAxis.Area.Height - ((index + 1) * ChartArea.DependentAxis.SpaceBetweenTick);
                }
            }
            return new Rectangle(left, top, width, height);
        }
        /// <summary>
        /// Draw the lines inside the independent axis area
        /// </summary>
        public Rectangle DrawIndependentGridLines(int index)
        {
            // Uses the same end-point layout as DrawDependentGridLines with the two axes swapped.
            // Spacing and area come from the independent axis, and the LineWidth padding comes
            // from the dependent axis.
            float left = 0, width = 0, height = 0;
            int count;
            // count is derived from ScaledDensity exactly as in the other methods.
            int ScaledDensity = (int)ChartView.ScaledDensity;

            if (ScaledDensity % 2 != 0)
            {
                count = (ScaledDensity / 2) + 1;
            }
            else
            {
                count = (ScaledDensity / 2);
            }
            float top = 0;
            // For a horizontal independent axis, the x mirroring is decided by the dependent axis
            // position. This is the counterpart of the independent axis test in
            // DrawDependentGridLines.
            if (ChartArea.IndependentAxis.Orientation == Orientations.Horizontal)
            {
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    left = ((ChartArea.IndependentAxis.Area.Width) - ((index + 1) * ChartArea.IndependentAxis.SpaceBetweenTick));
                    width = ((ChartArea.IndependentAxis.Area.Width) - ((index + 1) * ChartArea.IndependentAxis.SpaceBetweenTick));
                }
                else
                {
                    left = ((index + 1) * ChartArea.IndependentAxis.SpaceBetweenTick);
                    width = ((index + 1) * ChartArea.IndependentAxis.SpaceBetweenTick);
                }
                // Only the upper-side branch adds count, the same asymmetry as in
                // DrawDependentGridLines.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    top = (ChartArea.IndependentAxis.Area.Height + count);
                    height = (ChartArea.IndependentAxis.Area.Height + ChartArea.DependentAxis.LineWidth);
                }
                else
                {
                    top = -ChartArea.DependentAxis.LineWidth;
                    height = 0;
                }
            }
            else
            {
                // In the vertical case, the x span follows the independent axis's own position,
                // and the y mirroring follows whether the dependent axis is on top.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    left = -ChartArea.DependentAxis.LineWidth;
                    width = 0;
                }
                else
                {
                    left = (ChartArea.IndependentAxis.Area.Width + count);
                    width = ChartArea.IndependentAxis.Area.Width + ChartArea.DependentAxis.LineWidth;
                }
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    top = ((index + 1) * ChartArea.IndependentAxis.SpaceBetweenTick);
                    height = ((index + 1) * ChartArea.IndependentAxis.SpaceBetweenTick);
                }
                else
                {
                    // Counted up from Height, so height 300 and spacing 60 put index 1 at 300 -
                    // 120 = 180.
                    top = ChartArea.IndependentAxis.Area.Height - ((index + 1) * ChartArea.IndependentAxis.SpaceBetweenTick);
                    height = ChartArea.IndependentAxis.Area.Height - ((index + 1) * ChartArea.IndependentAxis.SpaceBetweenTick);
                }
            }
            return new Rectangle(left, top, width, height);
        }
        #region Tick Mark Method
        /// <summary>
        /// Returns the Rectangle location of the specified tick
        /// </summary>
        /// <param name="index">index of the tick</param>
        public Rectangle DrawDependentTick(int index)
        {
            // The result is again two end points, (x, y) and (width, height), of one tick segment
            // TickWidth long.
            int x, y, width;
            int height;
            x = 0;
            y = 0;
            width = 0;
            height = 0;
            // Ticks sit at index * spacing, so index 0 is the origin. With spacing 50, index 2 is
            // at 100, or at Width - 100 when the independent axis is on the right.
            if (ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
            {
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    x = ((int)ChartArea.DependentAxis.Area.Width) - (index * ChartArea.DependentAxis.SpaceBetweenTick);
                    width = ((int)ChartArea.DependentAxis.Area.Width) - (index * ChartArea.DependentAxis.SpaceBetweenTick);
                }
                else
                {
                    x = (index * ChartArea.DependentAxis.SpaceBetweenTick);
                    width = (index * ChartArea.DependentAxis.SpaceBetweenTick);
                }
                // On top, the tick runs from Height - TickWidth to the area's bottom edge;
                // otherwise it runs from 0 to TickWidth. This is the band the label methods leave
                // clear by offsetting text by TickWidth.
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    y = ((int)(ChartArea.DependentAxis.Area.Height - ChartArea.DependentAxis.TickWidth));
                    height = ((int)ChartArea.DependentAxis.Area.Height);
                }
                else
                {
                    y = 0;
                    height = ChartArea.DependentAxis.TickWidth;
                }
            }
            else
            {
                // For a vertical axis, the tick spans 0 to TickWidth beside a right-side axis, or
                // the last TickWidth of the area's width otherwise.
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    x = 0;
                    width = ChartArea.DependentAxis.TickWidth;
                }
                else
                {
                    x = ((int)(ChartArea.DependentAxis.Area.Width - ChartArea.DependentAxis.TickWidth));
                    width = ((int)ChartArea.DependentAxis.Area.Width);
                }
                // y counts down from the top when the independent axis is on top, or else up from
                // Height. This matches the grid line rule but without the + 1, so ticks include
                // the origin.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    y = (index * ChartArea.DependentAxis.SpaceBetweenTick);
                    height = (index * ChartArea.DependentAxis.SpaceBetweenTick);
                }
                else
                {
                    y = ((int)ChartArea.DependentAxis.Area.Height) - (index * ChartArea.DependentAxis.SpaceBetweenTick);
                    height = ((int)ChartArea.DependentAxis.Area.Height) - (index * ChartArea.DependentAxis.SpaceBetweenTick);
                }
            }
            return new Rectangle(x, y, width, height);
        }
        #endregion
        #endregion
    }
}
