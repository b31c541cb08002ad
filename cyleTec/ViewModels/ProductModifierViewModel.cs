using System.Collections.Generic;
using cyleTec.DomainModels.Commerce;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The modifier choice as a dialog (opened with a ModifierChoice): the same steps as the
    /// modifier panel; the dialog closes when the product has been added or the choice cancelled.
    /// </summary>
    public class ProductModifierViewModel : ModifierListViewModel
    {
        public ProductModifierViewModel()
        {
            this.Title = "Modifier";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var choice = parameter != null ? parameter.Data as ModifierChoice : null;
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
