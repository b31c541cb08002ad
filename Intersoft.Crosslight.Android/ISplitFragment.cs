namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Master-detail fragment that shows its master and detail side by side.
    /// </summary>
    public interface ISplitFragment
    {
    }
}
