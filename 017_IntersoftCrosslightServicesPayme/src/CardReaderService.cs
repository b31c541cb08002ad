using Intersoft.Crosslight;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using Intersoft.Crosslight.Services.Connectivity.Peripheral.Android;

namespace Intersoft.Crosslight.Services.Payment.Android
{
	/// <summary>
	/// Adds no members; it exposes PeripheralService under the ICardReaderService interface.
	/// </summary>
	public class CardReaderService : PeripheralService, ICardReaderService
	{
	}
}
