namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// Jalrania-specific payment operations on top of IPaymentService.
    /// </summary>
    public interface IJalraniaPaymentService : IPaymentService
    {
    }
}
