using System.Collections.Generic;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The side menu of the main shell: the screens the register offers, switching the user,
    /// changing the PIN and signing out of the store. The header holds the Sync button.
    /// </summary>
    public class NavigationViewModel : AppListViewModelBase<NavigationItem>
    {
        public NavigationViewModel()
        {
            this.Title = "Menu";
            this.SignOutCommand = new DelegateCommand(ExecuteSignOut);
            this.SyncCommand = new DelegateCommand(ExecuteSync);
            this.MoreCommand = new DelegateCommand(ExecuteMore);

            this.SourceItems = new List<NavigationItem>
            {
                new NavigationItem("Sales", new NavigationTarget(typeof(ProductListViewModel))),
                new NavigationItem("Tables") { Command = new DelegateCommand(ExecuteTables) },
                new NavigationItem("Orders", new NavigationTarget(typeof(OrderListViewModel))),
                new NavigationItem("Register", new NavigationTarget(typeof(RegisterShiftViewModel))),
                new NavigationItem("Settings", new NavigationTarget(typeof(SettingsListViewModel))),
                new NavigationItem("Change User") { Command = new DelegateCommand(o => this.NavigationService.Navigate(new NavigationTarget(typeof(ChangeUserViewModel)))) },
                new NavigationItem("Change PIN") { Command = new DelegateCommand(o => this.NavigationService.Navigate(new NavigationTarget(typeof(ChangeUserPinViewModel)))) },
                new NavigationItem("Diagnostic") { Command = new DelegateCommand(o => this.NavigationService.Navigate(new NavigationTarget(typeof(DiagnosticViewModel), NavigationMode.Modal))) },
                new NavigationItem("Sign Out") { Command = this.SignOutCommand },
                new NavigationItem("More") { Command = this.MoreCommand }
            };
        }

        // The screen in the drawer's centre: the sale, until an item opens another. The list marks its
        // item selected when it shows; that opens nothing again (it would replace the sale's view).
        private System.Type _shownType = typeof(ProductListViewModel);

        // Set while the menu clears the selection of an action it ran (the centre stays as it is).
        private bool _clearingAction;

        public DelegateCommand SignOutCommand { get; private set; }

        public DelegateCommand SyncCommand { get; private set; }

        public DelegateCommand MoreCommand { get; private set; }

        /// <summary>
        /// The shell whose left drawer holds this menu.
        /// </summary>
        public DrawerViewModel Drawer { get; set; }

        private AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        protected override string GetFilterText(NavigationItem item)
        {
            return item.Title;
        }

        /// <summary>
        /// The item picked; the item already selected (the shown screen's) picked again is passed on
        /// too, as the list passes it, so that the menu closes.
        /// </summary>
        public override object SelectedItem
        {
            get { return base.SelectedItem; }
            set
            {
                if (value != null && value == base.SelectedItem)
                    OnSelectedItemChanged(value as NavigationItem);
                else
                    base.SelectedItem = value;
            }
        }

        protected override void OnSelectedItemChanged(NavigationItem item)
        {
            // The drawer clears the menu's selection when it goes back to its centre (the sale).
            if (item == null && !_clearingAction)
                _shownType = typeof(ProductListViewModel);

            if (item != null && item.Target == null && item.Command != null && item.Command.CanExecute(item))
            {
                // an action, not a screen: the menu closes and the item can be picked again
                if (this.Drawer != null)
                    this.Drawer.Close();
                ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                {
                    _clearingAction = true;
                    this.SelectedItem = null;
                    _clearingAction = false;
                });
                item.Command.Execute(item);
            }
            else if (item != null && item.Target != null && item.Target.Type != _shownType)
            {
                _shownType = item.Target.Type;
                this.NavigationService.Navigate(item.Target);
            }
            else if (item != null && item.Target != null && this.Drawer != null)
                this.Drawer.Close(); // the screen shown already: the menu just closes
        }

        /// <summary>
        /// Opens the tables (a dialog): the one picked takes the current order.
        /// </summary>
        private void ExecuteTables(object parameter)
        {
            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(this);
            presenter.Show(new NavigationTarget(typeof(CheckOut.TableListViewModel)));
        }

        /// <summary>
        /// Synchronizes the register's data with the store service now (a point-of-order device
        /// first sends its register the orders not yet sent).
        /// </summary>
        private async void ExecuteSync(object parameter)
        {
            var syncService = ServiceProvider.GetService<Intersoft.AppFramework.Services.ISynchronizationService>();
            if (syncService == null)
                return;

            try
            {
                await ApplicationServices.PointOfOrderService.SendPendingAsync();
                await syncService.SynchronizeDataAsync(SynchronizeAction.SyncDataUserInitiated);

                // The open shift's figure follows its activities, those just downloaded from the outlet's other
                // registers too: a change goes up at once.
                if (await new ApplicationServices.ShiftService().UpdateOpenShiftAsync())
                    await syncService.SynchronizeDataAsync(SynchronizeAction.SyncDataUserInitiated);
            }
            catch (System.Exception ex)
            {
                this.AppViewModel.Logger.Error(ex.ToString());
                this.MessagePresenter.Show(ex.Message, "Synchronize");
            }
        }

        /// <summary>
        /// Shows the grid of further actions (a dialog); the screen picked there opens next, as a
        /// dialog or in the drawer's centre.
        /// </summary>
        private void ExecuteMore(object parameter)
        {
            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(this);
            presenter.Show(new NavigationTarget(typeof(MoreActionViewModel)), null, result =>
            {
                var more = result.ViewModel as MoreActionViewModel;
                var picked = more != null ? more.Picked : null;
                if (picked == null)
                    return;

                // a collection picked there shows in the sale
                if (picked.Type == typeof(CollectionListViewModel) && this.Drawer != null)
                    picked = new NavigationTarget(picked.Type, new NavigationParameter(this.Drawer.CenterViewModel));

                if (MoreActionViewModel.OpensAsDialog(picked))
                {
                    var next = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
                    next.SetOwner(this);
                    var sale = this.Drawer != null ? this.Drawer.CenterViewModel as ProductListViewModel : null;
                    // the sale shows its products in the view mode picked there
                    next.Show(picked, MoreActionViewModel.DialogOptionsFor(picked), done =>
                    {
                        if (picked.Type == typeof(ProductViewSelectionViewModel) && sale != null)
                            sale.LoadProductViewSetting();
                    });
                }
                else
                    this.NavigationService.Navigate(picked);
            });
        }

        /// <summary>
        /// Signs out of the store and goes back to the sign-in screen.
        /// </summary>
        private async void ExecuteSignOut(object parameter)
        {
            var accountService = ServiceProvider.GetService<IAccountService>();
            if (accountService != null)
                await accountService.SignOutAsync();

            // The next sign-in loads the register's data again into the synchronization service's entities.
            var syncService = ServiceProvider.GetService<Intersoft.AppFramework.Services.ISynchronizationService>();
            if (syncService != null)
                foreach (var type in syncService.EntityContainer.Entities.Keys)
                    syncService.EntityContainer.Clear(type);

            this.AppViewModel.CurrentEmployee = null;
            Container.Current.Resolve<OrderViewModel>().NewOrder();

            this.NavigationService.Navigate(new NavigationTarget(typeof(HomeViewModel)));
        }
    }
}
