/*
 * Two small settings types: an edit action that pairs a name with a display color, and a
 * four-sided integer thickness. Every constructor sets all properties, and EditAction's setters
 * are private, so its name and color are fixed once it is built.
 */
using Android.Graphics;

namespace Intersoft.Crosslight.Android.v7.ComponentModels
{
    public class EditAction
    {
        public EditAction(string name)
        {
            this.Name = name;
            this.Color = Color.Gray;
        }

        /// <summary>
        /// Destructive actions are red and all others WhiteSmoke, which differs from the Gray
        /// chosen by the name-only constructor.
        /// </summary>
        public EditAction(string name, bool isDestructive)
        {
            this.Name = name;
            this.Color = isDestructive ? Color.Red : Color.WhiteSmoke;
        }

        public EditAction(string name, Color color)
        {
            this.Name = name;
            this.Color = color;
        }

        public Color Color { get; private set; }

        public string Name { get; private set; }
    }

    public class Thickness
    {
        /// <summary>
        /// Uses one value for all four sides. For example, new Thickness(8) gives
        /// Left=Top=Right=Bottom=8.
        /// </summary>
        public Thickness(int margin)
        {
            this.Left = margin;
            this.Right = margin;
            this.Top = margin;
            this.Bottom = margin;
        }

        public Thickness(int left, int top, int right, int bottom)
        {
            this.Left = left;
            this.Top = top;
            this.Right = right;
            this.Bottom = bottom;
        }

        public int Bottom { get; set; }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }
    }
}
