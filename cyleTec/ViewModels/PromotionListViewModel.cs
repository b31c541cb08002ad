using System.Collections;
using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The store's active promotions, several of which can be chosen; the chosen ones are applied
    /// to the current order on Done (the dialog's Save).
    /// </summary>
    public class PromotionListViewModel : AppListViewModelBase<Promotion>
    {
        public PromotionListViewModel()
        {
            this.Title = "Promotion";
            this.DoneCommand = new DelegateCommand(ExecuteDone);
            this.SelectCommand = new DelegateCommand(ExecuteSelect);
        }

        public DelegateCommand DoneCommand { get; private set; }

        /// <summary>
        /// A tapped promotion is chosen, or no longer chosen when it was.
        /// </summary>
        public DelegateCommand SelectCommand { get; private set; }

        private OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var promotions = await LocalStore.GetAllAsync<Promotion>();
            bool hasCustomer = this.OrderViewModel.Order.CustomerId.HasValue;

            this.SourceItems = promotions.Where(o => o.IsActive && (hasCustomer || !o.ForCustomersOnly)).OrderBy(o => o.Name).ToList();

            var applied = this.OrderViewModel.Order.AppliedPromotions.Select(o => o.Id).ToList();
            this.SelectedItems = this.SourceItems.Where(o => applied.Contains(o.Id)).ToList();
            _loaded = true;
        }

        protected override string GetFilterText(Promotion item)
        {
            return item.Name + " " + item.Description;
        }

        private bool _loaded;

        public void ApplyChosen()
        {
            if (!_loaded)
                return;

            var chosen = this.SelectedItems != null ? this.SelectedItems.OfType<Promotion>().ToList() : new System.Collections.Generic.List<Promotion>();
            this.OrderViewModel.SetPromotions(chosen);
        }

        private void ExecuteSelect(object parameter)
        {
            var promotion = parameter as Promotion;
            if (promotion == null || this.SelectedItems == null)
                return;

            if (this.SelectedItems.Contains(promotion))
                this.SelectedItems.Remove(promotion);
            else
                this.SelectedItems.Add(promotion);
        }

        private void ExecuteDone(object parameter)
        {
            ApplyChosen();
            _loaded = false;
            // The list shows in a dialog: only a result that stays modal closes it (just the dialog).
            this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done) { StaysModal = true });
        }
    }
}
