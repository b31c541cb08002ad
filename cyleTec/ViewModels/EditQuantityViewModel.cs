namespace cyleTec.ViewModels
{
    /// <summary>
    /// Changes the quantity of a line of a saved order being edited; zero removes the line.
    /// </summary>
    public class EditQuantityViewModel : QuantityViewModel
    {
        public EditQuantityViewModel()
        {
            this.Title = "Edit Quantity";
        }
    }
}
