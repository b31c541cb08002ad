namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Shows places and directions in the device's map app.
    /// </summary>
    public interface IMapService : IMobileComponentService
    {
    }
}
