namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Looks for card readers (paired Bluetooth devices); picking one adds it.
    /// </summary>
    public class FindCardReaderViewModel : FindHardwareViewModel
    {
        public FindCardReaderViewModel()
            : base("Card Reader", "card_reader", true, 0, typeof(AddNewCardReaderViewModel))
        {
        }
    }
}
