namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Activity that is shown for a search; navigation to it passes the search query.
    /// </summary>
    public interface ISearchActivity
    {
    }
}
