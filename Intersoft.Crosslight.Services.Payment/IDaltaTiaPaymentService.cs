/*
 * Adds DaltaTia operations to IPaymentService: registering and reading payment settings,
 * initializing with settings and an activation code, checking activation, handling a captured
 * signature and querying a transaction's status.
 */
using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// DaltaTia-specific operations added on top of IPaymentService. Asynchronous members return
    /// response objects that carry any error.
    /// </summary>
    public interface IDaltaTiaPaymentService : IPaymentService
    {
        #region Action

        #region Transaction Action

        Task<DaltaTiaTransactionStatusResponse> QueryTransactionStatus(TransactionResult result);

        #endregion

        #region Common

        DaltaTiaPaymentSettings GetPaymentSettings();

        Task<DaltaTiaInitializeResponse> Initialize(DaltaTiaSettings settings, string activationCode);

        bool IsActivated();

        /// <summary>
        /// Takes the same DaltaTiaPaymentSettings type that GetPaymentSettings returns.
        /// </summary>
        void RegisterPaymentSettings(DaltaTiaPaymentSettings settings);

        Task<DaltaTiaSignSignatureResponse> SignSignature(TransactionData transactionData, byte[] signature);

        /// <summary>
        /// Takes the same transaction data and signature bytes as SignSignature, but returns an
        /// acknowledgement response.
        /// </summary>
        Task<DaltaTiaSendAcknowledgeResponse> SendAcknowledge(TransactionData transactionData, byte[] signature);

        #endregion

        #endregion
    }
}
