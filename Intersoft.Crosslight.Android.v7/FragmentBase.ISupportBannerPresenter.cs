using AndroidLocation = Android.Locations.Location;

using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Transitions;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.Support.V7.App;

using Fragment = Android.Support.V4.App.Fragment;

using AndroidLocationManager = Android.Locations.LocationManager;

using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using Intersoft.Crosslight.Android.v7.Controls;

using Intersoft.Crosslight.ViewModels;

using Color = Android.Graphics.Color;
using Constants = Intersoft.Crosslight.Android.Constants;
using Drawable = Android.Graphics.Drawables.Drawable;
using IInterpolator = Android.Views.Animations.IInterpolator;

using TranslateAnimation = Android.Views.Animations.TranslateAnimation;

namespace Intersoft.Crosslight.Android.v7 {
    partial class FragmentBase : ISupportBannerPresenter {
    }
}
