using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// Extension methods for <see cref="global::Android.Support.V4.App.Fragment"/> class.
    /// </summary>
    public static class FragmentExtensions
    {
        /// <summary>
        /// Gets the drawable resource by its ID.
        /// </summary>
        public static Drawable GetDrawable(this global::Android.Support.V4.App.Fragment fragment, int id)
        {
            // These overloads forward to the Context extensions, so they throw
            // NullReferenceException when the fragment has no context, for example while detached.
            return fragment.Context.GetDrawable(id);
        }

        /// <summary>
        /// Gets the drawable resource by its name.
        /// </summary>
        public static Drawable GetDrawable(this global::Android.Support.V4.App.Fragment fragment, string name)
        {
            return fragment.Context.GetDrawable(name);
        }

        /// <summary>
        /// Gets the drawable resource by its color.
        /// </summary>
        public static Drawable GetDrawable(this global::Android.Support.V4.App.Fragment fragment, Color color)
        {
            return fragment.Context.GetDrawable(color);
        }
    }
}
