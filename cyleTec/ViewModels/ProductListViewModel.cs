using System;
using System.Collections.Generic;
using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The products of the store, one collection (tab) at a time. Tapping a product adds it to
    /// the current order, or opens its modifiers first; a scanned barcode adds the product with
    /// that SKU. The view is told what to redraw through signals (UpdateTab, UpdateMenuBar,
    /// UpdateCollectionTab, UpdateLayout, LoadLayout, HideKeyboard).
    /// </summary>
    public class ProductListViewModel : AppListViewModelBase<Product>
    {
        private ProductCatalog _catalog = new ProductCatalog();
        private List<Collection> _collectionList = new List<Collection>();
        private Collection _activeCollectionItem;
        private object _selectedCollection;
        private bool _barcodeEnable;
        private bool _isSearchResult;
        private string _searchText;

        public ProductListViewModel()
        {
            this.Title = "Products";
            this.ClearCommand = new DelegateCommand(ExecuteClear);
            this.CategoryCommand = new DelegateCommand(ExecuteCategory);
            this.ListCommand = new DelegateCommand(ExecuteList);
            this.OpenCartCommand = new DelegateCommand(ExecuteOpenCart);
            this.PeripheralStatusCommand = new DelegateCommand(o => ShowDialog(typeof(PeripheralStatusListViewModel), null));
            this.OrderViewModel.PropertyChanged += OnOrderViewModelPropertyChanged;
        }

        public DelegateCommand ClearCommand { get; private set; }

        public DelegateCommand CategoryCommand { get; private set; }

        public DelegateCommand ListCommand { get; private set; }

        public DelegateCommand OpenCartCommand { get; private set; }

        /// <summary>
        /// The toolbar's peripheral status button: the register's peripherals and whether each is connected.
        /// </summary>
        public DelegateCommand PeripheralStatusCommand { get; private set; }

        /// <summary>
        /// The text typed (or scanned) into the search field: the products of every collection
        /// whose name or SKU holds it are shown; an empty text shows the active collection again.
        /// </summary>
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                if (_searchText == value)
                    return;

                _searchText = value;
                OnPropertyChanged("SearchText");

                string text = value != null ? value.Trim() : null;
                if (string.IsNullOrEmpty(text))
                    this.Items = this.SourceItems as System.Collections.IList;
                else
                    this.Items = _catalog.GetProducts(null).Where(o => GetFilterText(o).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            }
        }

        /// <summary>
        /// The caption of the cart button: the order's table, the number of items and the total.
        /// </summary>
        public string CartText
        {
            get
            {
                var order = this.OrderViewModel.Order;
                decimal count = order.Details.Where(o => o.ParentId == null).Sum(o => o.Quantity);
                string text = string.Format("Cart ({0:0.##}) {1}", count, new cyleTec.Converters.CurrencyFormatConverter().Convert(order.TotalAmount, false));
                var table = this.OrderViewModel.Table;
                return table != null ? table.Name + " - " + text : text;
            }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        private OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        private AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        /// <summary>
        /// The collections, one tab each.
        /// </summary>
        public List<Collection> CollectionList
        {
            get { return _collectionList; }
            private set
            {
                _collectionList = value ?? new List<Collection>();
                OnPropertyChanged("CollectionList");
            }
        }

        /// <summary>
        /// The name of the collection whose products are shown.
        /// </summary>
        public string ActiveCollection
        {
            get { return _activeCollectionItem != null ? _activeCollectionItem.Name : null; }
        }

        /// <summary>
        /// The collection picked in the collection list: shown at once (the view applies it again
        /// when its menu is prepared).
        /// </summary>
        public object SelectedCollection
        {
            get { return _selectedCollection; }
            set
            {
                _selectedCollection = value;
                OnPropertyChanged("SelectedCollection");
                ProcessCollection(value);
            }
        }

        /// <summary>
        /// Scanned barcodes are taken only while the list is in front.
        /// </summary>
        public bool BarcodeEnable
        {
            get { return _barcodeEnable; }
            set
            {
                if (_barcodeEnable == value)
                    return;

                _barcodeEnable = value;

                if (value)
                    EventAggregator.Default.Subscribe<PeripheralMessageReceivedEvent, PeripheralMessageReceivedEventArgs>(OnPeripheralMessageReceived);
                else
                    EventAggregator.Default.Unsubscribe<PeripheralMessageReceivedEvent, PeripheralMessageReceivedEventArgs>(OnPeripheralMessageReceived);
            }
        }

        /// <summary>
        /// This instance shows search results (of the searchable list).
        /// </summary>
        public bool IsSearchResult
        {
            get { return _isSearchResult; }
            set { _isSearchResult = value; }
        }

        /// <summary>
        /// A table order that has been finished: the product list opened for it closes.
        /// </summary>
        public bool ShouldClose
        {
            get { return this.OrderViewModel.ReservationToolbarMode && this.OrderViewModel.Order.Status != DomainModels.Commerce.Order.OpenStatus; }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Shown again as the drawer's centre after Dispose: the cart button follows the order again.
            this.OrderViewModel.PropertyChanged -= OnOrderViewModelPropertyChanged;
            this.OrderViewModel.PropertyChanged += OnOrderViewModelPropertyChanged;
            LoadProductViewSetting();
        }

        /// <summary>
        /// Reads the products and collections from the local database and shows the first
        /// collection (or the one that was active).
        /// </summary>
        public async void LoadCollection()
        {
            _catalog = await ProductCatalog.LoadAsync();

            this.CollectionList = _catalog.Collections;

            var active = _activeCollectionItem != null ? _catalog.Collections.FirstOrDefault(o => o.Id == _activeCollectionItem.Id) : null;
            SetActiveCollection(active ?? _catalog.Collections.FirstOrDefault());
            _selectedCollection = _activeCollectionItem;   // the view applies it again when its menu is prepared

            OnPropertyChanged("UpdateTab");
            OnPropertyChanged("UpdateMenuBar");
        }

        /// <summary>
        /// Shows the collection of the tab with the given text.
        /// </summary>
        public void UpdateCollection(string collectionName)
        {
            var collection = _catalog.Collections.FirstOrDefault(o => o.Name == collectionName);

            if (collection != null || collectionName == null)
            {
                SetActiveCollection(collection);
                OnPropertyChanged("UpdateMenuBar");
                OnPropertyChanged("HideKeyboard");
            }
        }

        /// <summary>
        /// Shows the collection picked in the collection list (a Collection, or null for all).
        /// </summary>
        public void ProcessCollection(object collection)
        {
            var picked = collection as Collection;

            if (picked == _activeCollectionItem)
                return;

            SetActiveCollection(picked);
            OnPropertyChanged("UpdateCollectionTab");
            OnPropertyChanged("UpdateMenuBar");
        }

        /// <summary>
        /// Gives the list its items again, so every row is drawn anew (after a layout change).
        /// </summary>
        public void InvalidateCollection()
        {
            var items = this.SourceItems.ToList();
            this.SourceItems = items;
        }

        /// <summary>
        /// Applies the saved product view (list or grid).
        /// </summary>
        public void LoadProductViewSetting()
        {
            OnPropertyChanged("UpdateLayout");
        }

        /// <summary>
        /// Opens the cart of the current order.
        /// </summary>
        public void ExecuteOpenCart(object parameter)
        {
            ShowDialog(typeof(ExpressCartViewModel), null);
        }

        public void Close()
        {
            this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done));
        }

        protected override string GetFilterText(Product item)
        {
            return item.ToString() + " " + item.SKU;
        }

        /// <summary>
        /// Filters by text, or (scope "ProductType") shows the products of the named product type
        /// from every collection.
        /// </summary>
        public override void Filter(string filterText, object filterScope)
        {
            if ("ProductType".Equals(filterScope) && !string.IsNullOrEmpty(filterText))
            {
                this.Items = _catalog.GetProducts(null).Where(o => o.ProductType != null && o.ProductType.Name == filterText).ToList();
                return;
            }

            base.Filter(filterText, filterScope);
        }

        protected override void OnSelectedItemChanged(Product product)
        {
            if (product == null)
                return;

            AddToOrder(product);

            // The tap is taken; the same product can be tapped again.
            this.SelectedItem = null;
        }

        // A scanned SKU names the variant itself (pickVariant false): no variant is asked for.
        private void AddToOrder(Product product, bool pickVariant = true)
        {
            var variants = _catalog.GetVariants(product);
            if (pickVariant && variants.Count > 1)
            {
                ShowDialog(typeof(ProductVariantViewModel), variants, result =>
                {
                    var variantList = result.ViewModel as ProductVariantViewModel;
                    if (variantList != null && variantList.PickedProduct != null)
                        AddVariantToOrder(variantList.PickedProduct);
                });
                return;
            }

            var bundleGroups = _catalog.GetBundleGroups(product);
            if (bundleGroups.Count > 0)
            {
                this.AppViewModel.ShowBundlePanel(product, bundleGroups);
                return;
            }

            if (product.HaveChoice && _catalog.GetModifierGroups(product).Count > 0)
            {
                this.AppViewModel.ShowModifierPanel(product, _catalog.GetModifierGroups(product));
                return;
            }

            this.OrderViewModel.AddProduct(product, 1);
        }

        /// <summary>
        /// Adds the variant picked in the variant sheet; its bundle or modifier choice opens as a
        /// dialog, since the sheet was shown over the list.
        /// </summary>
        private void AddVariantToOrder(Product variant)
        {
            var bundleGroups = _catalog.GetBundleGroups(variant);
            if (bundleGroups.Count > 0)
            {
                ShowDialog(typeof(ProductBundleViewModel), new BundleChoice(variant, bundleGroups));
                return;
            }

            var modifierGroups = _catalog.GetModifierGroups(variant);
            if (variant.HaveChoice && modifierGroups.Count > 0)
            {
                ShowDialog(typeof(ProductModifierViewModel), new ModifierChoice(variant, modifierGroups));
                return;
            }

            this.OrderViewModel.AddProduct(variant, 1);
        }

        /// <summary>
        /// Opens a view model whose view presents itself as a dialog, owned by this list.
        /// </summary>
        private void ShowDialog(Type viewModelType, object data, Action<DialogResult> callback = null)
        {
            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(this);
            presenter.Show(new NavigationTarget(viewModelType, new NavigationParameter(data)), null, callback);
        }

        private void SetActiveCollection(Collection collection)
        {
            _activeCollectionItem = collection;
            _searchText = null;
            OnPropertyChanged("SearchText");
            this.SourceItems = _catalog.GetProducts(collection);
            OnPropertyChanged("ActiveCollection");
        }

        private void OnOrderViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "RefreshBinding")
                OnPropertyChanged("CartText");
        }

        private void OnPeripheralMessageReceived(PeripheralMessageReceivedEventArgs e)
        {
            string sku = e.Message != null ? e.Message.Trim() : null;
            if (string.IsNullOrEmpty(sku))
                return;

            var product = _catalog.Products.FirstOrDefault(o => string.Equals(o.SKU, sku, StringComparison.OrdinalIgnoreCase));
            if (product != null)
                AddToOrder(product, false);
        }

        private void ExecuteClear(object parameter)
        {
            this.OrderViewModel.NewOrder();
        }

        private void ExecuteCategory(object parameter)
        {
            ShowDialog(typeof(CollectionListViewModel), this);
        }

        private void ExecuteList(object parameter)
        {
            ShowDialog(typeof(ProductViewSelectionViewModel), null, result => LoadProductViewSetting());
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                this.BarcodeEnable = false;
                this.OrderViewModel.PropertyChanged -= OnOrderViewModelPropertyChanged;
            }

            base.Dispose(isDisposing);
        }
    }
}
