/*
 * Contract for an activity that hosts one fragment in a container. It exposes the container id,
 * the current fragment, its ActivityState and a pending-close flag. It receives fragment attach
 * and detach callbacks, restores custom non-configuration state and performs navigation.
 */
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
using Android.Support.V4.App;
using Android.Support.V4.View;
using Bundle = Android.OS.Bundle;
using View = Android.Views.View;

namespace Intersoft.Crosslight.Android
{
    public interface IFragmentActivity : IActivity, IViewContext, ISupportViewModel, ISupportModalActivity, IViewNotification
    {
        int FragmentContainerId { get; }
        IFragment Fragment { get; set; }
        ActivityState State { get; set; }
        bool HasPendingClose { get; set; }

        void OnFragmentAttached(IFragment fragment);
        void OnFragmentDetached(IFragment fragment);

        void OnRestoreCustomNonConfigurationInstance();
        void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions);
    }
}
