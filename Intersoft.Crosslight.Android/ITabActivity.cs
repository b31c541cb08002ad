namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Activity that hosts its child pages as tabs.
    /// </summary>
    public interface ITabActivity
    {
    }
}
