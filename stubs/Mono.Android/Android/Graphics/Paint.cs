// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics
{
    public partial class Paint : global::Java.Lang.Object
    {
        public Paint() { }
        public Paint(PaintFlags flags) { Flags = flags; }
        public PaintFlags Flags { get; set; }
        public int Alpha { get; set; } = 255;
        public bool AntiAlias { get; set; }
        public Color Color { get; set; }
        public float StrokeWidth { get; set; }
        public float TextSize { get; set; } = 14f;
        public Typeface Typeface { get; set; }
        public Shader Shader { get; private set; }
        public ColorFilter ColorFilter { get; private set; }
        public Shader SetShader(Shader shader) { Shader = shader; return shader; }
        public ColorFilter SetColorFilter(ColorFilter filter) { ColorFilter = filter; return filter; }
        public Typeface SetTypeface(Typeface typeface) { Typeface = typeface; return typeface; }
        public float MeasureText(string text) { return text == null ? 0f : text.Length * TextSize * 0.5f; }
        // A plain width: half the text size per character.
        public void GetTextBounds(string text, int start, int end, Rect bounds)
        {
            bounds.Set(0, (int)-TextSize, (int)((end - start) * TextSize * 0.5f), 0);
        }
        public void GetTextBounds(char[] text, int index, int count, Rect bounds)
        {
            bounds.Set(0, (int)-TextSize, (int)(count * TextSize * 0.5f), 0);
        }

        public partial class Cap : global::Java.Lang.Object
        {
            private Cap() { }
            public static Cap Butt { get; } = new Cap();
            public static Cap Round { get; } = new Cap();
            public static Cap Square { get; } = new Cap();
        }
        public partial class Join : global::Java.Lang.Object
        {
            private Join() { }
            public static Join Bevel { get; } = new Join();
            public static Join Miter { get; } = new Join();
            public static Join Round { get; } = new Join();
        }
    }
}
