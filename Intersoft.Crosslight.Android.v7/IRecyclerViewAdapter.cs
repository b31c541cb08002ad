namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// Adapter that gives the rows of a recycler view.
    /// </summary>
    public interface IRecyclerViewAdapter
    {
    }
}
