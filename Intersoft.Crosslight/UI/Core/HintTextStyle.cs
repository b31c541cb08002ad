namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// The style of a hint's text, numbered as the platform numbers its typeface styles (0 is normal).
    /// </summary>
    public enum HintTextStyle
    {
        Bold = 1,
        Italic = 2,
        BoldItalic = 3
    }
}
