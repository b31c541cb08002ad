/*
 * Horizontal direction of a slide: left or right.
 */
namespace Intersoft.Crosslight.Android
{
    public enum SlideDirection
    {
        Left,
        Right
    }
}
