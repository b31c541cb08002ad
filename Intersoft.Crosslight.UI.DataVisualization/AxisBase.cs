/*
 * Abstract base for chart axes that holds layout and tick settings as plain auto-properties, whose
 * setters raise no change notification, and provides empty virtual drawing hooks for derived axes
 * to override.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
    public abstract class AxisBase : ModelBase, IAxis
    {
        public AxisBase()
        {
            Mode = Modes.Default;
            TickWidth = 4;
        }

        public virtual DateTimeIntervalTypes DateTimeIntervalType { get; set; }
        public virtual int SpaceBetweenTick { get; set; }
        public virtual int DependentAxisTickCount { get; set; }
        public virtual int TickWidth { get; set; }
        public Orientations Orientation { get; set; }
        public virtual Rectangle Area { get; set; }
        public Modes Mode { get; set; }
        public virtual int LineWidth { get; set; }

        public virtual void Draw()
        {

        }

        public virtual void DrawGridLines()
        {

        }

        /// <summary>
        /// The base version ignores both sizes and leaves Area unchanged.
        /// </summary>
        public virtual void CreateArea(float availableWidth, float availableHeight)
        {

        }
    }
}
