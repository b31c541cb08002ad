namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Reads and writes the device's contacts.
    /// </summary>
    public interface IContactService : IMobileComponentService
    {
    }
}
