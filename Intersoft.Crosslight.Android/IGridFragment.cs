namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Fragment that shows its view model's items in a grid view.
    /// </summary>
    public interface IGridFragment
    {
    }
}
