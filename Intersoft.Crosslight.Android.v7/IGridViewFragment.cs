namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// Recycler view fragment that lays its items out as a grid.
    /// </summary>
    public interface IGridViewFragment
    {
    }
}
