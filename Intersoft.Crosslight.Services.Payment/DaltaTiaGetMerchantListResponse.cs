using Intersoft.Crosslight.Services.Connectivity.Peripheral;

namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// Contains the response of the Get Merchant List operation.
    /// </summary>    
    public class DaltaTiaGetMerchantListResponse : DaltaTiaResponse
    {
    }
}
