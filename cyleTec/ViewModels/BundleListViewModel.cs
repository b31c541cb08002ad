using System.Collections.Generic;
using System.Linq;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The bundle panel of the product list: one tab per choice of the bundle product, the
    /// choice's items as a grid. Picking an item moves on to the next choice (NextTab); after the
    /// last one the bundle is added to the order.
    /// </summary>
    public class BundleListViewModel : AppListViewModelBase<BundleItem>
    {
        private List<BundleGroup> _groups = new List<BundleGroup>();
        private List<string> _bundleGroups = new List<string>();
        private readonly Dictionary<BundleGroup, BundleItem> _chosen = new Dictionary<BundleGroup, BundleItem>();
        private int _currentGroupIndex;
        private Product _product;

        public BundleListViewModel()
        {
            this.DoneCommand = new DelegateCommand(ExecuteDone);
            this.CancelCommand = new DelegateCommand(ExecuteCancel);
        }

        public DelegateCommand DoneCommand { get; private set; }

        public DelegateCommand CancelCommand { get; private set; }

        private AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        /// <summary>
        /// The names of the bundle's choices, one tab each.
        /// </summary>
        public List<string> BundleGroups
        {
            get { return _bundleGroups; }
            private set
            {
                _bundleGroups = value ?? new List<string>();
                OnPropertyChanged("BundleGroups");
            }
        }

        public int CurrentGroupIndex
        {
            get { return _currentGroupIndex; }
            private set
            {
                _currentGroupIndex = value;
                OnPropertyChanged("CurrentGroupIndex");
            }
        }

        /// <summary>
        /// Builds the tabs for the bundle product the panel was opened for.
        /// </summary>
        public void GenerateItems()
        {
            Load(this.AppViewModel.BundleProduct, this.AppViewModel.BundleProductGroups);
        }

        protected void Load(Product product, IEnumerable<BundleGroup> groups)
        {
            _chosen.Clear();
            _product = product;
            _groups = groups != null ? groups.ToList() : new List<BundleGroup>();
            this.BundleGroups = _groups.Select(o => o.Name).ToList();
            LoadBundle(0);
            OnPropertyChanged("UpdateTab");
        }

        /// <summary>
        /// Shows the items of the choice at the given tab position.
        /// </summary>
        public void LoadBundle(int index)
        {
            if (index < 0 || index >= _groups.Count)
            {
                this.SourceItems = new List<BundleItem>();
                return;
            }

            this.CurrentGroupIndex = index;
            this.SourceItems = _groups[index].Items.ToList();
        }

        protected override string GetFilterText(BundleItem item)
        {
            return item.Name;
        }

        protected override void OnSelectedItemChanged(BundleItem item)
        {
            if (item == null || this.CurrentGroupIndex >= _groups.Count)
                return;

            _chosen[_groups[this.CurrentGroupIndex]] = item;

            if (this.CurrentGroupIndex + 1 < _groups.Count)
                OnPropertyChanged("NextTab");
            else
                ExecuteDone(null);
        }

        private void ExecuteDone(object parameter)
        {
            var missing = _groups.FirstOrDefault(o => !_chosen.ContainsKey(o));
            if (missing != null)
            {
                this.MessagePresenter.Show(string.Format("Choose the {0}.", missing.Name), "Bundle");
                return;
            }

            if (_product != null)
                Container.Current.Resolve<OrderViewModel>().AddBundle(_product, _groups.Select(o => _chosen[o]).ToList());

            _chosen.Clear();
            OnFinished();
        }

        private void ExecuteCancel(object parameter)
        {
            _chosen.Clear();
            OnFinished();
        }

        /// <summary>
        /// Called when the bundle has been added or the choice was cancelled: the panel hides.
        /// </summary>
        protected virtual void OnFinished()
        {
            this.AppViewModel.HideBundlePanel();
        }
    }
}
