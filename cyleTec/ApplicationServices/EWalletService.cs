using System;
using System.Threading.Tasks;

namespace cyleTec.ApplicationServices
{
    /// <summary>
    /// E-wallet payments (GoPay, OVO, YAP) through the store service: a charge for an order's
    /// amount ("ewallet/{provider}/charge"), then its state ("ewallet/{provider}/status/{reference}").
    /// </summary>
    public class EWalletService
    {
        public EWalletService()
        {
        }

        public Task<EWalletCharge> ChargeAsync(string provider, Guid orderId, string orderNumber, decimal amount, string phone)
        {
            return new StoreServiceClient().PostAsync<EWalletCharge>("ewallet/" + Uri.EscapeDataString(provider) + "/charge", new
            {
                orderId = orderId,
                orderNumber = orderNumber,
                amount = amount,
                phone = phone
            });
        }

        public Task<EWalletCharge> GetStatusAsync(string provider, string reference)
        {
            return new StoreServiceClient().GetAsync<EWalletCharge>("ewallet/" + Uri.EscapeDataString(provider) + "/status/" + Uri.EscapeDataString(reference));
        }
    }
}
