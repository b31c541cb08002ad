using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// How a button property is drawn.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class ButtonAttribute : Attribute
    {
        public object Parameter { get; set; }

        public string Title { get; set; }

        public string BackgroundColor { get; set; }

        public string BackgroundImage { get; set; }

        public float BottomMargin { get; set; }

        public ButtonStyle Style { get; set; }

        public string TextColor { get; set; }

        public float TopMargin { get; set; }
    }
}
