/*
 * Where edge-presented content sits: one of four edges, or anchored.
 */
namespace Intersoft.Crosslight.Android
{
    public enum EdgePresentationPosition
    {
        Left,
        Top,
        Right,
        Bottom,
        Anchored
    }
}
