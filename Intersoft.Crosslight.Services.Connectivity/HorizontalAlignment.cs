/*
 * Text alignment with upper-case aliases that share values, so LEFT equals Left.
 */
namespace Intersoft.Crosslight.Services.Connectivity
{
    public enum HorizontalAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2,
        LEFT = Left,
        CENTER = Center
    }
}
