/*
 * Contract for a fragment that hosts a view model and takes part in navigation. It carries
 * arguments, a navigation target and item, a dialog presenter type with a settings callback, and
 * menu, title and icon values. Source and target shared-element ids and views are kept for
 * transitions. It navigates forward or back, can force navigation and flags when it is navigating.
 * It also keeps state across configuration changes and disposes itself and its fragment.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.Android.Infrastructure;

namespace Intersoft.Crosslight.Android
{
    public interface IFragment : IViewContext, ISupportViewModel
    {
        Bundle Arguments { get; set; }
        NavigationTarget NavigationTarget { get;set; }
        NavigationItem NavigationItem { get; set; }
        bool ShowActionBarUpButton { get; }
        Type DialogPresenterType { get; set; }
        Action<IContentPresenterSettings> DialogPresenterSettingsCallback { get; set; }
        int MenuLayoutId { get; }
        string Title { get; }
        int IconId { get; }
        List<int> SourceSharedElementIds { get; }
        List<int> TargetSharedElementIds { get; }
        Dictionary<string, View> SourceSharedElements { get; }
        Dictionary<string, View> TargetSharedElements { get;}
        bool IsNavigating { get; set; }
        void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions);
        void NavigateBack(NavigationContext navigationContext, NavigationOptions navigationOptions);
        void OnAttached(INavigable sender);
        void SetViewModel (IViewModel viewModel);
        /// <summary>
        /// Takes the same ViewState type that OnRetainNonConfigurationInstance returns.
        /// </summary>
        void OnRestoreNonConfigurationInstance(ViewState viewState);
        ViewState OnRetainNonConfigurationInstance();
        void Dispose();
        void DisposeFragment();
        void ForceNavigation();
        void OnViewDisposed();
        void OnViewModelDisposed();
    }
}
