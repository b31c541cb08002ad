namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Fragment that hosts its child pages as tabs.
    /// </summary>
    public interface ITabFragment : IFragment
    {
    }
}
