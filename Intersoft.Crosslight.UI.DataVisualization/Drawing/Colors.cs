namespace Intersoft.Crosslight.UI.DataVisualization.Drawing
{
    /// <summary>
    /// Named colors of a chart.
    /// </summary>
    public static class Colors
    {
        public static readonly Color Black = Color.FromArgb(255, 0, 0, 0);
    }
}
