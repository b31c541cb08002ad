using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Crosslight;
using Intersoft.Crosslight.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The grid of further actions of the sale screen; picking one closes the grid (a dialog) and
    /// its opener opens the picked screen.
    /// </summary>
    public class MoreActionViewModel : AppListViewModelBase<NavigationItem>
    {
        public MoreActionViewModel()
        {
            this.Title = "More";
            this.SourceItems = new List<NavigationItem>
            {
                new NavigationItem("Customers", new NavigationTarget(typeof(CustomerListViewModel))),
                new NavigationItem("Saved Carts", new NavigationTarget(typeof(SavedCartViewModel))),
                new NavigationItem("Tables", new NavigationTarget(typeof(CheckOut.TableListViewModel))),
                new NavigationItem("Cash Adjustment", new NavigationTarget(typeof(DialogPresenter.MakeAdjustmentViewModel))),
                new NavigationItem("Outlet", new NavigationTarget(typeof(OutletListViewModel), NavigationMode.Modal)),
                new NavigationItem("Collections", new NavigationTarget(typeof(CollectionListViewModel))),
                new NavigationItem("Product View", new NavigationTarget(typeof(ProductViewSelectionViewModel))),
                new NavigationItem("Change User", new NavigationTarget(typeof(ChangeUserViewModel))),
                new NavigationItem("Product Type", new NavigationTarget(typeof(CheckOut.ProductTypeListViewModel)))
            };
        }

        protected override string GetFilterText(NavigationItem item)
        {
            return item.Title;
        }

        /// <summary>
        /// The screens that open in place; the others are dialogs.
        /// </summary>
        private static readonly Type[] Screens = { typeof(OutletListViewModel), typeof(ChangeUserViewModel) };

        /// <summary>
        /// The screen picked, once the grid is closed (null when none was).
        /// </summary>
        public NavigationTarget Picked { get; private set; }

        public static bool OpensAsDialog(NavigationTarget target)
        {
            return target != null && !Screens.Contains(target.Type);
        }

        /// <summary>
        /// The buttons of the picked screen's dialog: a form is saved or cancelled.
        /// </summary>
        public static DialogOptions DialogOptionsFor(NavigationTarget target)
        {
            for (var type = target.Type; type != null; type = type.BaseType)
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(AppFormViewModelBase<>))
                    return new DialogOptions(DialogButton.Save | DialogButton.Cancel);

            return null;
        }

        protected override void OnSelectedItemChanged(NavigationItem item)
        {
            if (item == null || item.Target == null)
                return;

            this.Picked = item.Target;

            // The grid shows in a dialog: only a result that stays modal closes it (just the dialog).
            this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done, item.Target) { StaysModal = true });
        }
    }
}
