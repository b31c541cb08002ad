using Android.Content;
using Android.Graphics;

/// <summary>
/// Helper named by its callers in short form: loads a font from a raw resource.
/// </summary>
internal static class f
{
    internal static Typeface GetFontFromResource(Context context, int resource)
    {
        return Intersoft.Crosslight.UI.Android.FontLoader.GetFontFromResource(context, resource);
    }
}
