using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// A form that changes one line of the current order; the line comes as the navigation data.
    /// </summary>
    public abstract class CartLineFormViewModelBase<TItem> : AppFormViewModelBase<TItem> where TItem : class, new()
    {
        protected CartLineFormViewModelBase()
        {
        }

        private OrderViewModel _orderViewModel;

        /// <summary>
        /// The order the form changes: the one passed as the navigation data (an order view
        /// model, or the order view model of the line), else the current sale.
        /// </summary>
        protected OrderViewModel OrderViewModel
        {
            get { return _orderViewModel ?? Container.Current.Resolve<OrderViewModel>(); }
        }

        /// <summary>
        /// The line being changed; the focused line when none was given.
        /// </summary>
        public OrderDetail Line { get; private set; }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            _orderViewModel = parameter != null ? parameter.Data as OrderViewModel : null;
            this.Line = (parameter != null ? parameter.Data as OrderDetail : null) ?? (_orderViewModel == null ? this.OrderViewModel.FocusedCart : null);
            this.Item = this.Line != null ? CreateItem(this.Line) : new TItem();
        }

        /// <summary>
        /// The form's values for the line.
        /// </summary>
        protected abstract TItem CreateItem(OrderDetail line);

        protected override bool OnSave(TItem item)
        {
            if (this.Line == null)
                return true;

            if (!Apply(this.Line, item))
                return false;

            this.OrderViewModel.LineChanged(this.Line);
            return true;
        }

        /// <summary>
        /// Applies the form's values to the line; false (after telling the user) keeps the form open.
        /// </summary>
        protected abstract bool Apply(OrderDetail line, TItem item);
    }
}
