namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Adds a card reader to the register.
    /// </summary>
    public class AddNewCardReaderViewModel : AddNewHardwareViewModel
    {
        public AddNewCardReaderViewModel()
            : base("Card Reader", "card_reader")
        {
        }
    }
}
