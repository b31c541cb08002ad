namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Shares content to social apps.
    /// </summary>
    public interface ISocialService : IMobileComponentService
    {
    }
}
