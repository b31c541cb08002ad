namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Plays media with the device's apps.
    /// </summary>
    public interface IMediaService : IMobileComponentService
    {
    }
}
