using System;
using System.Collections.ObjectModel;
using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels.DialogPresenter;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The current sale, one instance in the container, shared by the product list, the cart,
    /// the payment and the order detail. It keeps the order and its lines, works out the totals
    /// and the texts of the cart footer, and tells the views what changed through signals
    /// (RefreshBinding, ReloadData, ScrollToFocused, ScrollToBottom, ClosePhoneCart, CloseRightDrawer).
    /// </summary>
    public class OrderViewModel : ViewModelBase
    {
        private Order _order;
        private OrderDetail _focusedCart;
        private bool _isInEditOrderMode;
        private bool _fulfillOrderAutomatically;
        private Order _orderBeforeEdit;

        public OrderViewModel()
        {
            this.Items = new ObservableCollection<OrderDetail>();
            NewOrder();
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        public Order Order
        {
            get { return _order; }
            private set
            {
                _order = value;
                OnPropertyChanged("Order");
            }
        }

        /// <summary>
        /// The cart lines shown, product lines each followed by their modifier lines.
        /// </summary>
        public ObservableCollection<OrderDetail> Items { get; private set; }

        /// <summary>
        /// The line last added or changed; the cart scrolls to it.
        /// </summary>
        public OrderDetail FocusedCart
        {
            get { return _focusedCart; }
            set
            {
                _focusedCart = value;
                OnPropertyChanged("FocusedCart");
            }
        }

        public bool IsInEditOrderMode
        {
            get { return _isInEditOrderMode; }
            set
            {
                if (_isInEditOrderMode != value)
                {
                    _isInEditOrderMode = value;
                    OnPropertyChanged("IsInEditOrderMode");
                    UpdateEditMode();
                }
            }
        }

        /// <summary>
        /// Whether a completed order's lines are marked fulfilled straight away.
        /// </summary>
        public bool FulfillOrderAutomatically
        {
            get { return _fulfillOrderAutomatically; }
            set
            {
                if (_fulfillOrderAutomatically != value)
                {
                    _fulfillOrderAutomatically = value;
                    OnPropertyChanged("FulfillOrderAutomatically");
                }
            }
        }

        /// <summary>
        /// The order is for a table: the product list shows the reservation toolbar.
        /// </summary>
        public bool ReservationToolbarMode
        {
            get { return this.Order != null && this.Order.TableId.HasValue; }
        }

        public decimal SubtotalPrice
        {
            get { return this.Order.SubTotal; }
        }

        public decimal DiscountValue
        {
            get { return this.Order.TotalDiscountAmount; }
        }

        public string DiscountText
        {
            get { return this.Order.DiscountIsPercentage && this.Order.DiscountValue > 0 ? string.Format("Discount ({0:0.##}%)", this.Order.DiscountValue) : "Discount"; }
        }

        public decimal TaxValue
        {
            get { return this.Order.TotalTaxAmount; }
        }

        public string TaxText
        {
            get
            {
                string text = this.Order.TaxPercent > 0 ? string.Format("Tax ({0:0.##}%)", this.Order.TaxPercent) : "Tax";
                return this.Order.TaxInclusive ? text + " included" : text;
            }
        }

        public decimal PromotionPrice
        {
            get { return this.Order.PromotionAmount; }
        }

        public string PromotionText
        {
            get { return "Promotion"; }
        }

        public bool PromotionLabelVisible
        {
            get { return this.Order.PromotionAmount != 0; }
        }

        public decimal RoundingValue
        {
            get { return this.Order.RoundingAmount; }
        }

        public bool RoundingVisible
        {
            get { return this.Order.RoundingAmount != 0; }
        }

        public decimal TotalPrice
        {
            get { return this.Order.TotalAmount; }
        }

        public bool OrderAdditionalChargeLayoutVisible
        {
            get { return this.Order.Properties.Any(o => o.Type == OrderProperty.AdditionalChargeType && o.AdditionalCharge != null && o.AdditionalCharge.Position == "order"); }
        }

        /// <summary>
        /// Starts a new, empty order at the register's outlet for the current user.
        /// </summary>
        public void NewOrder()
        {
            var order = new Order();
            order.Id = Guid.NewGuid();
            order.Status = Order.OpenStatus;
            order.CreatedDate = DateTime.UtcNow;

            if (Container.Current.CanResolve<CommerceAppSettings>())
            {
                var settings = this.CommerceAppSettings;
                order.OutletId = settings.OutletId;
                order.TaxPercent = settings.GeneralSettings.TaxPercent;
                order.TaxInclusive = settings.GeneralSettings.TaxInclusive;
            }

            if (Container.Current.CanResolve<AppViewModel>())
            {
                var employee = Container.Current.Resolve<AppViewModel>().CurrentEmployee;
                if (employee != null)
                    order.EmployeeId = employee.Id;
            }

            this.Order = order;
            this.Customer = null;
            this.Items.Clear();
            this.FocusedCart = null;
            this.IsInEditOrderMode = false;

            OnPropertyChanged("ReloadData");
            Refresh();
        }

        /// <summary>
        /// Adds a product (with the modifier options chosen for it) to the order. The same product
        /// without modifiers raises the quantity of its existing line.
        /// </summary>
        public OrderDetail AddProduct(Product product, decimal quantity, params ModifierOption[] modifiers)
        {
            if (product == null || quantity <= 0)
                return null;

            if (this.Order.Details.Count == 0)
                ApplyAutomaticCharges();

            modifiers = modifiers ?? new ModifierOption[0];

            var line = modifiers.Length == 0
                ? this.Order.Details.FirstOrDefault(o => o.ParentId == null && o.ProductId == product.Id && string.IsNullOrEmpty(o.FulfillmentStatus) && !this.Order.Details.Any(m => m.ParentId == o.Id))
                : null;

            if (line != null)
            {
                line.Quantity += quantity;
            }
            else
            {
                line = new OrderDetail();
                line.Id = Guid.NewGuid();
                line.OrderId = this.Order.Id;
                line.ProductId = product.Id;
                line.Title = product.ProductHeader != null ? product.ProductHeader.Name : product.SKU;
                line.Variant = product.VariantName;
                line.Quantity = quantity;
                line.UnitPrice = product.OutletPrice;
                line.OriginalPrice = product.OutletPrice;
                line.IsOutOfStock = product.IsOutOfStock;
                line.EditModeEnable = true;

                this.Order.Details.Add(line);

                foreach (var option in modifiers)
                {
                    var modifierLine = new OrderDetail();
                    modifierLine.Id = Guid.NewGuid();
                    modifierLine.OrderId = this.Order.Id;
                    modifierLine.ParentId = line.Id;
                    modifierLine.ProductId = product.Id;
                    modifierLine.ModifierOptionId = option.Id;
                    modifierLine.Modifier = option;
                    modifierLine.ModifierTitle = option.Name;
                    modifierLine.Title = option.Name;
                    modifierLine.Quantity = quantity;
                    modifierLine.UnitPrice = option.Price;
                    modifierLine.OriginalPrice = option.Price;
                    modifierLine.EditModeEnable = true;

                    this.Order.Details.Add(modifierLine);
                }
            }

            RebuildItems();
            this.FocusedCart = line;
            Refresh();
            OnPropertyChanged("ScrollToFocused");

            return line;
        }

        /// <summary>
        /// Adds a bundle product with the items chosen for it: one line whose price includes the
        /// items' extra prices and whose combo text lists them.
        /// </summary>
        public OrderDetail AddBundle(Product product, System.Collections.Generic.IList<BundleItem> items)
        {
            if (product == null)
                return null;

            if (this.Order.Details.Count == 0)
                ApplyAutomaticCharges();

            var line = new OrderDetail();
            line.Id = Guid.NewGuid();
            line.OrderId = this.Order.Id;
            line.ProductId = product.Id;
            line.Title = product.ProductHeader != null ? product.ProductHeader.Name : product.SKU;
            line.Variant = product.VariantName;
            line.ComboSet = items != null && items.Count > 0 ? string.Join(", ", items.Select(o => o.Name)) : null;
            line.Quantity = 1;
            line.UnitPrice = product.OutletPrice + (items != null ? items.Sum(o => o.ExtraPrice) : 0);
            line.OriginalPrice = line.UnitPrice;
            line.IsOutOfStock = product.IsOutOfStock;
            line.EditModeEnable = true;

            this.Order.Details.Add(line);

            RebuildItems();
            this.FocusedCart = line;
            Refresh();
            OnPropertyChanged("ScrollToFocused");

            return line;
        }

        /// <summary>
        /// Changes the quantity of a product line and its modifier lines; zero removes them. A discount above a
        /// line's new price is lowered to that price.
        /// </summary>
        public void SetQuantity(OrderDetail line, decimal quantity)
        {
            if (line == null)
                return;

            if (quantity <= 0)
            {
                RemoveLine(line);
                return;
            }

            foreach (var item in this.Order.Details.Where(o => o == line || o.ParentId == line.Id))
            {
                item.Quantity = quantity;
                item.DiscountAmount = Math.Min(item.DiscountAmount, item.Quantity * item.UnitPrice);
            }

            RebuildItems();
            this.FocusedCart = line;
            Refresh();
        }

        /// <summary>
        /// Removes a line, and the modifier lines of a product line.
        /// </summary>
        public void RemoveLine(OrderDetail line)
        {
            if (line == null)
                return;

            this.Order.Details.RemoveAll(o => o == line || (line.ParentId == null && o.ParentId == line.Id));

            RebuildItems();
            if (this.FocusedCart == line)
                this.FocusedCart = null;

            Refresh();
        }

        /// <summary>
        /// Takes a change made to a line (price, discount, note) into the totals and the cart.
        /// </summary>
        public void LineChanged(OrderDetail line)
        {
            this.FocusedCart = line;
            Refresh();
            RebuildItems();
            OnPropertyChanged("ScrollToFocused");
        }

        /// <summary>
        /// Moves the given quantity of a product line (with its modifiers) to a new line, with its share of the discount.
        /// </summary>
        public OrderDetail SplitLine(OrderDetail line, decimal quantity)
        {
            if (line == null || line.ParentId != null || quantity <= 0 || quantity >= line.Quantity)
                return null;

            var parts = this.Order.Details.Where(o => o == line || o.ParentId == line.Id).ToList();
            var newLine = CopyLine(line, Guid.NewGuid(), null, quantity);
            int index = this.Order.Details.IndexOf(parts.Last()) + 1;

            var newParts = new System.Collections.Generic.List<OrderDetail> { newLine };
            foreach (var modifierLine in parts.Where(o => o != line))
                newParts.Add(CopyLine(modifierLine, Guid.NewGuid(), newLine.Id, quantity));

            foreach (var part in parts)
            {
                part.DiscountAmount -= Math.Round(part.DiscountAmount * quantity / part.Quantity, 2);
                part.Quantity -= quantity;
            }

            this.Order.Details.InsertRange(index, newParts);

            LineChanged(newLine);
            return newLine;
        }

        /// <summary>
        /// Gives a product line and its modifier lines a fulfilment status (a swipe action of the
        /// cart: later, fired, fulfilled); Undo puts back the one before.
        /// </summary>
        public void SetFulfillmentStatus(OrderDetail line, string status)
        {
            if (line == null)
                return;

            foreach (var item in this.Order.Details.Where(o => o == line || o.ParentId == line.Id).ToList())
                item.ChangeFulfillment(status, item.Note);

            LineChanged(line);
        }

        /// <summary>
        /// Voids a product line with its modifier lines, as an order is voided: with the reason
        /// added to its note; it stays on the order, struck through, out of the totals.
        /// </summary>
        public void VoidLine(OrderDetail line, string reason)
        {
            if (line == null)
                return;

            foreach (var item in this.Order.Details.Where(o => o == line || o.ParentId == line.Id).ToList())
                item.ChangeFulfillment(OrderDetail.CancelStatus, item != line ? item.Note : string.IsNullOrEmpty(item.Note) ? reason : item.Note + "\n" + reason);

            LineChanged(line);
        }

        /// <summary>
        /// Puts back the fulfilment status (and note) a product line and its modifier lines had
        /// before their last swipe action.
        /// </summary>
        public void UndoFulfillmentStatus(OrderDetail line)
        {
            if (line == null)
                return;

            foreach (var item in this.Order.Details.Where(o => o == line || o.ParentId == line.Id).ToList())
                item.UndoFulfillment();

            LineChanged(line);
        }

        private static OrderDetail CopyLine(OrderDetail line, Guid id, Guid? parentId, decimal quantity)
        {
            var copy = new OrderDetail();
            copy.Id = id;
            copy.OrderId = line.OrderId;
            copy.ParentId = parentId;
            copy.ProductId = line.ProductId;
            copy.ModifierOptionId = line.ModifierOptionId;
            copy.Modifier = line.Modifier;
            copy.ModifierTitle = line.ModifierTitle;
            copy.Title = line.Title;
            copy.Variant = line.Variant;
            copy.ComboSet = line.ComboSet;
            copy.Details = line.Details;
            copy.Quantity = quantity;
            copy.UnitPrice = line.UnitPrice;
            copy.DiscountAmount = Math.Round(line.DiscountAmount * quantity / line.Quantity, 2);
            copy.OriginalPrice = line.OriginalPrice;
            copy.IsTakeAway = line.IsTakeAway;
            copy.Note = line.Note;
            copy.FulfillmentStatus = line.FulfillmentStatus;
            copy.EditModeEnable = line.EditModeEnable;
            copy.IsOutOfStock = line.IsOutOfStock;
            return copy;
        }

        /// <summary>
        /// Sets the order discount: a percentage of the subtotal or an amount.
        /// </summary>
        public void SetDiscount(decimal value, bool isPercentage)
        {
            this.Order.DiscountValue = Math.Max(0, value);
            this.Order.DiscountIsPercentage = isPercentage;
            Refresh();
        }

        /// <summary>
        /// Sets the order tax rate in percent, and whether the prices include it.
        /// </summary>
        public void SetTax(decimal percent, bool inclusive)
        {
            this.Order.TaxPercent = Math.Max(0, percent);
            this.Order.TaxInclusive = inclusive;
            Refresh();
        }

        /// <summary>
        /// Applies or removes one of the store's additional charges.
        /// </summary>
        public void SetAdditionalCharge(AdditionalCharge charge, bool applied)
        {
            if (charge == null)
                return;

            var property = this.Order.Properties.FirstOrDefault(o => o.AdditionalChargeId == charge.Id);

            if (applied && property == null)
            {
                property = new OrderProperty();
                property.Id = Guid.NewGuid();
                property.OrderId = this.Order.Id;
                property.Type = OrderProperty.AdditionalChargeType;
                property.Name = charge.Name;
                property.AdditionalChargeId = charge.Id;
                property.AdditionalCharge = charge;
                this.Order.Properties.Add(property);
            }
            else if (!applied && property != null)
            {
                this.Order.Properties.Remove(property);
            }

            OnPropertyChanged("ReloadData");
            Refresh();
        }

        /// <summary>
        /// Applies the store's automatic additional charges to the order whose first line is
        /// being added (each shows as a footer row whose dialog can remove it).
        /// </summary>
        private async void ApplyAutomaticCharges()
        {
            var order = this.Order;
            var charges = await LocalStore.GetAllAsync<AdditionalCharge>();

            foreach (var charge in charges.Where(o => o.IsAutomatic))
            {
                if (this.Order == order)
                    SetAdditionalCharge(charge, true);
            }
        }

        /// <summary>
        /// Attaches a customer to the order (null removes it).
        /// </summary>
        public void SetCustomer(Customer customer)
        {
            this.Order.CustomerId = customer != null ? customer.Id : null;
            this.Customer = customer;

            // The customers' promotions go with the customer.
            if (customer == null)
                this.Order.AppliedPromotions = this.Order.AppliedPromotions.Where(o => !o.ForCustomersOnly).ToList();

            Refresh();
            RebuildItems();
        }

        /// <summary>
        /// The customer attached to the order.
        /// </summary>
        public Customer Customer { get; private set; }

        private Table _table;

        /// <summary>
        /// The table the order is for (picked in the table list), or null.
        /// </summary>
        public Table Table
        {
            get { return _table != null && this.Order.TableId == _table.Id ? _table : null; }
        }

        /// <summary>
        /// Assigns the order to a table (null frees it).
        /// </summary>
        public void SetTable(Table table)
        {
            _table = table;
            this.Order.TableId = table != null ? table.Id : null;
            OnPropertyChanged("ReservationToolbarMode");
            Refresh();
        }

        /// <summary>
        /// Replaces the promotions applied to the order.
        /// </summary>
        public void SetPromotions(System.Collections.Generic.IEnumerable<Promotion> promotions)
        {
            this.Order.AppliedPromotions = promotions != null ? promotions.ToList() : null;
            Refresh();
            RebuildItems();
        }

        /// <summary>
        /// Parks the order in the local database as a saved cart and starts a new order.
        /// </summary>
        public async System.Threading.Tasks.Task SaveCartAsync()
        {
            if (this.Order.Details.Count == 0)
                return;

            this.Order.Status = Order.SavedStatus;

            // A saved cart is the register's outlet's and the cashier's, as a paid order is (an order started
            // before the sign-in and the outlet's pick has neither).
            var employee = Container.Current.Resolve<AppViewModel>().CurrentEmployee;
            if (this.Order.EmployeeId == null && employee != null)
                this.Order.EmployeeId = employee.Id;
            if (this.Order.OutletId == Guid.Empty)
                this.Order.OutletId = this.CommerceAppSettings.OutletId;

            var items = new System.Collections.Generic.List<object> { this.Order };
            items.AddRange(this.Order.Details);
            items.AddRange(this.Order.Properties);
            await LocalStore.InsertAsync(items.ToArray());

            NewOrder();
            CloseCart();
        }

        /// <summary>
        /// Takes a saved cart back as the current order.
        /// </summary>
        public async System.Threading.Tasks.Task RetrieveCartAsync(Order savedOrder)
        {
            if (savedOrder == null)
                return;

            await LoadAsync(savedOrder);

            this.Order.Status = Order.OpenStatus;
            await DeleteStoredAsync(savedOrder, this.Order.Details, this.Order.Properties);

            UpdateEditMode();
            OnPropertyChanged("CloseRightDrawer");
        }

        /// <summary>
        /// Deletes a saved cart, with its lines and charges, from the local database.
        /// </summary>
        public async System.Threading.Tasks.Task DeleteSavedCartAsync(Order savedOrder)
        {
            if (savedOrder == null || savedOrder.Status != Order.SavedStatus)
                return;

            var details = (await LocalStore.GetAllAsync<OrderDetail>()).Where(o => o.OrderId == savedOrder.Id);
            var properties = (await LocalStore.GetAllAsync<OrderProperty>()).Where(o => o.OrderId == savedOrder.Id);
            await DeleteStoredAsync(savedOrder, details, properties);
        }

        private static async System.Threading.Tasks.Task DeleteStoredAsync(Order order, System.Collections.Generic.IEnumerable<OrderDetail> details, System.Collections.Generic.IEnumerable<OrderProperty> properties)
        {
            foreach (var detail in details.ToList())
                await LocalStore.DeleteAsync(detail);

            foreach (var property in properties.ToList())
                await LocalStore.DeleteAsync(property);

            await LocalStore.DeleteAsync(order);
        }

        /// <summary>
        /// Makes a stored order (with its lines, charges, promotions and customer read from the local
        /// database) the order of this view model.
        /// </summary>
        public async System.Threading.Tasks.Task LoadAsync(Order storedOrder)
        {
            if (storedOrder == null)
                return;

            var details = await LocalStore.GetAllAsync<OrderDetail>();
            var properties = await LocalStore.GetAllAsync<OrderProperty>();
            var charges = (await LocalStore.GetAllAsync<AdditionalCharge>()).ToDictionary(o => o.Id);

            storedOrder.Details = details.Where(o => o.OrderId == storedOrder.Id).ToList();
            storedOrder.Properties = properties.Where(o => o.OrderId == storedOrder.Id).ToList();

            // A modifier line keeps only the option's id in the database: its option is read back.
            var options = (await LocalStore.GetAllAsync<ModifierOption>()).ToDictionary(o => o.Id);
            foreach (var detail in storedOrder.Details)
            {
                ModifierOption option;
                if (detail.ModifierOptionId.HasValue && detail.Modifier == null && options.TryGetValue(detail.ModifierOptionId.Value, out option))
                    detail.Modifier = option;
            }

            foreach (var property in storedOrder.Properties)
            {
                AdditionalCharge charge;
                if (property.AdditionalChargeId.HasValue && charges.TryGetValue(property.AdditionalChargeId.Value, out charge))
                    property.AdditionalCharge = charge;
            }

            // The promotions applied are not stored: the lines' PromotionDetail names them, read back from the store's.
            var promotions = await LocalStore.GetAllAsync<Promotion>();
            storedOrder.AppliedPromotions = storedOrder.Details.Where(o => o.PromotionDetail != null).SelectMany(o => o.PromotionDetail.Split(new[] { ", " }, StringSplitOptions.None))
                .Distinct().Select(name => promotions.FirstOrDefault(o => o.Name == name)).Where(o => o != null).ToList();

            Customer customer = null;
            if (storedOrder.CustomerId.HasValue)
                customer = (await LocalStore.GetAllAsync<Customer>()).FirstOrDefault(o => o.Id == storedOrder.CustomerId.Value);

            this.Order = storedOrder;
            this.Customer = customer;
            RebuildItems();
            UpdateEditMode();

            OnPropertyChanged("ReloadData");
            Refresh();
        }

        /// <summary>
        /// Opens a completed order for changes: it becomes the current order in edit mode, and
        /// RejectEditModeChanges (back, or New Sale once it is paid) puts back the open sale it replaced (a new one when
        /// there was none).
        /// </summary>
        public void EditOrder(Order order)
        {
            if (order == null)
                return;

            if (this.Order.Status != Order.OpenStatus)
                NewOrder();
            _orderBeforeEdit = this.Order;
            this.Order = Copy(order);
            _isInEditOrderMode = true;
            OnPropertyChanged("IsInEditOrderMode");

            RebuildItems();
            UpdateEditMode();
            OnPropertyChanged("ReloadData");
            Refresh();
        }

        /// <summary>
        /// Opens the order discount input.
        /// </summary>
        public void ExecuteDiscount(object parameter)
        {
            NavigateFromHost(typeof(DiscountInputViewModel), parameter);
        }

        /// <summary>
        /// Opens the tax input.
        /// </summary>
        public void ExecuteTax(object parameter)
        {
            NavigateFromHost(typeof(TaxInputViewModel), parameter);
        }

        /// <summary>
        /// Opens the list of the order's applied promotions.
        /// </summary>
        public void AppliedPromotionList(object parameter)
        {
            NavigateFromHost(typeof(AppliedPromotionListViewModel), parameter);
        }

        /// <summary>
        /// Opens the additional charges: the store's charges (those of the order marked applied), the one
        /// picked opens its switch to add or remove it.
        /// </summary>
        public async void ExecuteAdditionalCharge(object parameter)
        {
            var host = Container.Current.Resolve<AppViewModel>().HostViewModel as ViewModelBase;
            var charges = (await LocalStore.GetAllAsync<AdditionalCharge>()).ToList();
            var titles = charges.Select(o => this.Order.Properties.Any(p => p.AdditionalChargeId == o.Id) ? o.Name + " (applied)" : o.Name).ToArray();
            if (host != null)
                host.ActionPresenter.Show("Additional Charge", titles, index =>
                {
                    if (index >= 0 && index < charges.Count)
                        NavigateFromHost(typeof(AdditionalChargeListViewModel), charges[index]);
                });
        }

        /// <summary>
        /// Leaves the edit mode of a completed order, its changes dropped, and puts back the open sale it replaced.
        /// </summary>
        public void RejectEditModeChanges()
        {
            if (_orderBeforeEdit != null)
            {
                this.Order = _orderBeforeEdit;
                _orderBeforeEdit = null;
            }

            _isInEditOrderMode = false;
            OnPropertyChanged("IsInEditOrderMode");

            RebuildItems();
            UpdateEditMode();
            OnPropertyChanged("ReloadData");
            Refresh();
        }

        /// <summary>
        /// Asks the phone cart and the right drawer to close.
        /// </summary>
        public void CloseCart()
        {
            OnPropertyChanged("ClosePhoneCart");
            OnPropertyChanged("CloseRightDrawer");
        }

        /// <summary>
        /// Works out the totals again and tells the views to show them.
        /// </summary>
        public void Refresh()
        {
            this.Order.Recalculate();
            OnPropertyChanged("RefreshBinding");
        }

        private void RebuildItems()
        {
            this.Items.Clear();

            foreach (var line in this.Order.Details.Where(o => o.ParentId == null))
            {
                this.Items.Add(line);

                foreach (var modifierLine in this.Order.Details.Where(o => o.ParentId == line.Id))
                    this.Items.Add(modifierLine);
            }
        }

        private void UpdateEditMode()
        {
            bool editable = this.Order != null && (this.Order.Status == Order.OpenStatus || _isInEditOrderMode);

            if (this.Order != null)
            {
                foreach (var line in this.Order.Details)
                    line.EditModeEnable = editable;
            }
        }

        private static Order Copy(Order order)
        {
            var copy = new Order();
            copy.Id = order.Id;
            copy.OrderNumber = order.OrderNumber;
            copy.Status = order.Status;
            copy.CreatedDate = order.CreatedDate;
            copy.OutletId = order.OutletId;
            copy.EmployeeId = order.EmployeeId;
            copy.CustomerId = order.CustomerId;
            copy.TableId = order.TableId;
            copy.Note = order.Note;
            copy.TaxInclusive = order.TaxInclusive;
            copy.TaxPercent = order.TaxPercent;
            copy.DiscountIsPercentage = order.DiscountIsPercentage;
            copy.DiscountValue = order.DiscountValue;
            copy.RoundingAmount = order.RoundingAmount;
            copy.AppliedPromotions = order.AppliedPromotions.ToList();

            foreach (var line in order.Details)
            {
                var lineCopy = new OrderDetail();
                lineCopy.Id = line.Id;
                lineCopy.OrderId = line.OrderId;
                lineCopy.ParentId = line.ParentId;
                lineCopy.ProductId = line.ProductId;
                lineCopy.ModifierOptionId = line.ModifierOptionId;
                lineCopy.Modifier = line.Modifier;
                lineCopy.ModifierTitle = line.ModifierTitle;
                lineCopy.Title = line.Title;
                lineCopy.Variant = line.Variant;
                lineCopy.ComboSet = line.ComboSet;
                lineCopy.Details = line.Details;
                lineCopy.Quantity = line.Quantity;
                lineCopy.UnitPrice = line.UnitPrice;
                lineCopy.OriginalPrice = line.OriginalPrice;
                lineCopy.DiscountAmount = line.DiscountAmount;
                lineCopy.PromotionAmount = line.PromotionAmount;
                lineCopy.PromotionDetail = line.PromotionDetail;
                lineCopy.IsTakeAway = line.IsTakeAway;
                lineCopy.Note = line.Note;
                lineCopy.FulfillmentStatus = line.FulfillmentStatus;
                lineCopy.FulfillmentImage = line.FulfillmentImage;
                copy.Details.Add(lineCopy);
            }

            foreach (var property in order.Properties)
            {
                var propertyCopy = new OrderProperty();
                propertyCopy.Id = property.Id;
                propertyCopy.OrderId = property.OrderId;
                propertyCopy.Type = property.Type;
                propertyCopy.Name = property.Name;
                propertyCopy.Amount = property.Amount;
                propertyCopy.AdditionalChargeId = property.AdditionalChargeId;
                propertyCopy.AdditionalCharge = property.AdditionalCharge;
                copy.Properties.Add(propertyCopy);
            }

            copy.Recalculate();
            return copy;
        }

        /// <summary>
        /// The order view model is not shown itself, so its dialogs open from the screen that
        /// hosts the sale, through that screen's dialog presenter (their fragments present
        /// themselves as dialogs).
        /// </summary>
        private void NavigateFromHost(Type viewModelType, object data)
        {
            var host = Container.Current.Resolve<AppViewModel>().HostViewModel as ViewModelBase;
            if (host == null || host.DialogPresenter == null)
                return;

            var parameter = new NavigationParameter();
            parameter.Data = data;

            var buttons = viewModelType == typeof(AppliedPromotionListViewModel) ? DialogButton.Cancel : DialogButton.Save | DialogButton.Cancel;
            host.DialogPresenter.Show(new NavigationTarget(viewModelType, parameter), new DialogOptions(buttons));
        }
    }
}
