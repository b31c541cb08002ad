using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels.Commerce;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The list of collections the product list's category button opens; picking one shows it
    /// on the product list.
    /// </summary>
    public class CollectionListViewModel : AppListViewModelBase<Collection>
    {
        private ProductListViewModel _productList;

        public CollectionListViewModel()
        {
            this.Title = "Collections";
            this.SelectCommand = new Intersoft.Crosslight.Input.DelegateCommand(o => OnSelectedItemChanged(o as Collection));
        }

        /// <summary>
        /// A tap on a collection (the list navigates on a tap rather than selecting).
        /// </summary>
        public Intersoft.Crosslight.Input.DelegateCommand SelectCommand { get; private set; }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            _productList = parameter != null ? parameter.Data as ProductListViewModel : null;

            var collections = await LocalStore.GetAllAsync<Collection>();
            this.SourceItems = collections.OrderBy(o => o.Position).ThenBy(o => o.Name).ToList();
        }

        protected override string GetFilterText(Collection item)
        {
            return item.Name;
        }

        protected override void OnSelectedItemChanged(Collection collection)
        {
            if (collection == null)
                return;

            if (_productList != null)
                _productList.SelectedCollection = collection;

            // The list shows in a dialog: only a result that stays modal closes it (just the dialog).
            this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done, collection) { StaysModal = true });
        }
    }
}
