using System.Collections.Generic;
using System.Linq;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The modifier panel of the product list: one tab per modifier group of the product, the
    /// group's options as a grid. Picking an option of each group adds the product with them to
    /// the order; picking moves on to the next group (NextTab). A group that allows several
    /// options keeps each one picked, until Done.
    /// </summary>
    public class ModifierListViewModel : AppListViewModelBase<ModifierOption>
    {
        private List<ModifierGroup> _modifierGroups = new List<ModifierGroup>();
        private readonly Dictionary<ModifierGroup, List<ModifierOption>> _chosen = new Dictionary<ModifierGroup, List<ModifierOption>>();
        private int _currentGroupIndex;

        public ModifierListViewModel()
        {
            this.DoneCommand = new DelegateCommand(ExecuteDone);
            this.CancelCommand = new DelegateCommand(ExecuteCancel);
            this.ClearCommand = new DelegateCommand(ExecuteClear);
        }

        /// <summary>
        /// Drops the options chosen so far and starts again at the first group.
        /// </summary>
        public DelegateCommand ClearCommand { get; private set; }

        public DelegateCommand DoneCommand { get; private set; }

        public DelegateCommand CancelCommand { get; private set; }

        private AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        public List<ModifierGroup> ModifierGroups
        {
            get { return _modifierGroups; }
            private set
            {
                _modifierGroups = value ?? new List<ModifierGroup>();
                OnPropertyChanged("ModifierGroups");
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
        /// Builds the tabs for the product the modifier panel was opened for.
        /// </summary>
        public void GenerateItems()
        {
            Load(this.AppViewModel.ModifierProduct, this.AppViewModel.ModifierProductGroups);
        }

        private Product _product;

        /// <summary>
        /// Shows the modifier groups of a product, starting at the first.
        /// </summary>
        protected void Load(Product product, IEnumerable<ModifierGroup> groups)
        {
            _chosen.Clear();
            this.SelectedItem = null;
            _product = product;
            this.ModifierGroups = groups != null ? groups.ToList() : new List<ModifierGroup>();
            LoadModifier(0);
            OnPropertyChanged("UpdateTab");
        }

        /// <summary>
        /// Shows the options of the group at the given tab position.
        /// </summary>
        public void LoadModifier(int index)
        {
            if (index < 0 || index >= this.ModifierGroups.Count)
            {
                this.SourceItems = new List<ModifierOption>();
                return;
            }

            this.CurrentGroupIndex = index;
            this.SourceItems = this.ModifierGroups[index].Options.ToList();
        }

        protected override string GetFilterText(ModifierOption item)
        {
            return item.Name;
        }

        protected override void OnSelectedItemChanged(ModifierOption option)
        {
            if (option == null || this.CurrentGroupIndex >= this.ModifierGroups.Count)
                return;

            var group = this.ModifierGroups[this.CurrentGroupIndex];
            if (group.AllowMultiple)
            {
                if (!_chosen.ContainsKey(group))
                    _chosen[group] = new List<ModifierOption>();
                if (!_chosen[group].Contains(option))
                    _chosen[group].Add(option);
                return;
            }

            _chosen[group] = new List<ModifierOption> { option };

            if (this.CurrentGroupIndex + 1 < this.ModifierGroups.Count)
                OnPropertyChanged("NextTab");
            else
                ExecuteDone(null);
        }

        private void ExecuteDone(object parameter)
        {
            var missing = this.ModifierGroups.FirstOrDefault(o => o.IsRequired && !_chosen.ContainsKey(o));
            if (missing != null)
            {
                this.MessagePresenter.Show(string.Format("Choose the {0}.", missing.Name), "Modifier");
                return;
            }

            var product = _product;
            if (product != null)
            {
                var options = this.ModifierGroups.Where(o => _chosen.ContainsKey(o)).SelectMany(o => _chosen[o]).ToArray();
                Container.Current.Resolve<OrderViewModel>().AddProduct(product, 1, options);
            }

            _chosen.Clear();
            OnFinished();
        }

        private void ExecuteClear(object parameter)
        {
            _chosen.Clear();
            this.SelectedItem = null;
            LoadModifier(0);
            OnPropertyChanged("UpdateTab");
        }

        private void ExecuteCancel(object parameter)
        {
            _chosen.Clear();
            OnFinished();
        }

        /// <summary>
        /// Called when the modifiers have been added or the choice was cancelled: the panel hides.
        /// </summary>
        protected virtual void OnFinished()
        {
            this.AppViewModel.HideModifierPanel();
        }
    }
}
