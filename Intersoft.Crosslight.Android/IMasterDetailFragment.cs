/*
 * Contract for a fragment that pairs a master fragment with a detail fragment, each with its own
 * layout id. It keeps a stack of navigation contexts and the active child list view model. Flags
 * control empty view models and caching of the detail view model, and it navigates with an
 * explicit context.
 */
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Intersoft.Crosslight.Android.Controls;
using Intersoft.Crosslight.Android.Infrastructure;

namespace Intersoft.Crosslight.Android
{
    public interface IMasterDetailFragment : IFragment, IViewContext, ISupportViewModel
    {
        IViewModel ActiveChildListViewModel { get; set; }
        int DetailLayoutId { get; }
        int MasterLayoutId { get; }
        Stack<NavigationContext> NavigationStack { get; }
        IFragment MasterFragment { get; set; }
        IFragment DetailFragment { get; set; }
        bool DontUseEmptyViewModel { get; set; }
        bool CacheDetailViewModel { get; set; }

        void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions, NavigationContext navigationContext);
    }
}
