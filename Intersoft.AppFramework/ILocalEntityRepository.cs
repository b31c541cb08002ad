namespace Intersoft.AppFramework
{
    /// <summary>
    /// Marks a repository whose entities live in the local database of the device.
    /// </summary>
    public interface ILocalEntityRepository
    {
    }
}
