namespace Intersoft.Crosslight.Drawing
{
    /// <summary>
    /// Named colors.
    /// </summary>
    public static class Colors
    {
        public static readonly Color Black = Color.FromArgb(255, 0, 0, 0);

        public static readonly Color White = Color.FromArgb(255, 255, 255, 255);

        public static readonly Color Transparent = Color.FromArgb(0, 255, 255, 255);

        public static readonly Color LightGray = Color.FromArgb(255, 211, 211, 211);

        public static readonly Color Green = Color.FromArgb(255, 0, 128, 0);
    }
}
