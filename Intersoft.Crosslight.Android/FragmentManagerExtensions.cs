namespace Intersoft.Crosslight.Android
{
    using global::Android.Content;
    using global::Android.Views;
    using global::Android.Widget;
    using global::Android.Util;
    using global::Android.Graphics.Drawables;
    using global::Android.OS;
    using global::Android.Support.V4.App;

    /// <summary>
    /// Exposes useful extension methods for the <c>FragmentManager</c>.
    /// </summary>
    public static class FragmentManagerExtensions
    {
        /// <summary>
        /// Clears the back stack of this <c>FragmentManager</c>.
        /// </summary>
        /// <param name="fragmentManager">The instance of <c>FragmentManager</c> to use the method on.</param>
        public static void ClearBackStack(this FragmentManager fragmentManager)
        {
            // Each pop is asynchronous, so BackStackEntryCount does not shrink while the loop
            // runs. As a result, one pop is queued per entry present at the start.
            for (int index = 0; index < fragmentManager.BackStackEntryCount; index++)
                fragmentManager.PopBackStack();
        }
    }
}
