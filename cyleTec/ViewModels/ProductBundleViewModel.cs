using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The bundle choice as a dialog (opened with a BundleChoice): the same steps as the bundle
    /// panel; the dialog closes when the bundle has been added or the choice cancelled.
    /// </summary>
    public class ProductBundleViewModel : BundleListViewModel
    {
        public ProductBundleViewModel()
        {
            this.Title = "Bundle";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var choice = parameter != null ? parameter.Data as BundleChoice : null;
            if (choice != null)
            {
                this.Title = choice.Product.ToString();
                Load(choice.Product, choice.Groups);
            }
        }

        protected override void OnFinished()
        {
            // The list shows in a dialog: only a result that stays modal closes it (just the dialog).
            this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done) { StaysModal = true });
        }
    }
}
