namespace cyleTec.ViewModels
{
    /// <summary>
    /// The register's peripherals with their connection state, as a plain list (for the
    /// diagnostics).
    /// </summary>
    public class PeripheralListViewModel : PeripheralStatusListViewModel
    {
        public PeripheralListViewModel()
        {
            this.Title = "Peripherals";
        }
    }
}
