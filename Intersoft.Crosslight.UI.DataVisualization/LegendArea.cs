/*
 * Plain settable data holder for a legend's position, size, mode and rectangle, plus its owning
 * chart view, with no logic.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
    public class LegendArea : ILegendArea
    {
        public ChartView ChartView { get; set; }
        public Positions Position { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public Modes Mode { get; set; }
        public Rectangle Area { get; set; }
    }
}
