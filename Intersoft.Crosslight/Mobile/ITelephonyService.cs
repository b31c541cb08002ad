namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Places phone calls.
    /// </summary>
    public interface ITelephonyService : IMobileComponentService
    {
    }
}
