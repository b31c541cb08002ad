namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// The contact that a contact picker gave back.
    /// </summary>
    public class ContactPickerResult
    {
        public ContactPickerResult(Contact contact)
        {
            this.Contact = contact;
        }

        public ContactPickerResult(bool isCancelled)
        {
            this.IsCancelled = isCancelled;
        }

        public Contact Contact { get; private set; }

        public bool IsCancelled { get; private set; }
    }
}
