/*
 * Font families and styles; None and UseDefault alias Default, and TypefaceStyle lists Normal
 * last, with value 3.
 */
namespace Intersoft.Crosslight.Android
{
    public enum Typeface
    {
        Default,
        DefaultBold,
        Serif,
        SansSerif,
        Monospace,
        None = Default, UseDefault = Default
    }

    public enum TypefaceStyle
    {
        Bold,
        Italic,
        BoldItalic,
        Normal
    }
}
