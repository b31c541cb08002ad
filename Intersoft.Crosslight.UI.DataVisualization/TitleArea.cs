/*
 * Plain data holder for a chart title's placement, size and outer rectangle, with a separate
 * TextArea rectangle.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
    public class TitleArea : ITitleArea
    {
        public ChartView ChartView { get; set; }
        public Positions Position { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public Rectangle Area { get; set; }
        public Rectangle TextArea { get; set; }
    }
}
