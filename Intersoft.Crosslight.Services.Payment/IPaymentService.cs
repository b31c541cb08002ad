namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// A payment provider's service, registered in the service provider under its own interface.
    /// </summary>
    public interface IPaymentService
    {
    }
}
