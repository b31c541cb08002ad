/*
 * Declares a peripheral service that starts a card transaction on a device and returns its result
 * asynchronously.
 */
using Intersoft.Crosslight.Mobile;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    public interface ICardReaderService : IPeripheralService
    {
        Task<TransactionResult> StartTransaction(PeripheralDevice device, string command, TransactionData transactionData = null);
    }
}
