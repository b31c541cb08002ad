using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// Defines a binding adapter implementation for checkbox widgets using an AppCompat style.
    /// </summary>
    public class AppCompatCheckBoxBindingAdapter : CheckBoxBindingAdapter<AppCompatCheckBox>
    {
    }
}
