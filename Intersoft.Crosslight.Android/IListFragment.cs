namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Fragment that shows its view model's items in a list view.
    /// </summary>
    public interface IListFragment : IFragment, IListView
    {
    }
}
