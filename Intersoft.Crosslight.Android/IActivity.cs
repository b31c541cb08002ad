/*
 * Contract for an activity that hosts a view model. It exposes a menu layout id, an id and a
 * navigation target. It takes notice of view and view model disposal and of resource changes. It
 * can set its view model, launch activities with an options bundle, with or without a request
 * code, and report its container type.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Views;
using Android.OS;
using Android.Views.InputMethods;
using Android.Widget;
using Intersoft.Crosslight.Android.Controls;
using Intersoft.Crosslight.Android.Infrastructure;
using Bundle = Android.OS.Bundle;
using View = Android.Views.View;

namespace Intersoft.Crosslight.Android
{
    public interface IActivity : IViewContext, ISupportViewModel, ISupportModalActivity, IViewNotification
    {
        int MenuLayoutId { get; }
        string Id { get; }
        NavigationTarget NavigationTarget { get; set; }

        void OnRestoreNonConfigurationInstance();

        void OnViewDisposed();
        void OnViewModelDisposed();
        void OnViewModelResourcesChanged();

        void SetViewModel(IViewModel viewModel);

        void LaunchActivity(Intent intent, Bundle options);
        void LaunchActivityForResult(Intent intent, int requestCode, Bundle options);

        Type GetActivityContainerType();
    }
}
