using System.Threading.Tasks;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using Intersoft.Crosslight.Services.Connectivity.Peripheral.Android;

namespace Intersoft.Crosslight.Services.Payment.Android
{
	/// <summary>
	/// Exposes PeripheralService under the ICardReaderService interface; each reader's service
	/// overrides StartTransaction.
	/// </summary>
	public class CardReaderService : PeripheralService, ICardReaderService
	{
		/// <summary>
		/// A reader service of no known kind runs no transaction: the result is unsuccessful.
		/// </summary>
		public virtual Task<TransactionResult> StartTransaction(PeripheralDevice device, string command, TransactionData transactionData = null)
		{
			return Task.FromResult(new TransactionResult { TransactionType = command, TransactionData = transactionData });
		}
	}
}
