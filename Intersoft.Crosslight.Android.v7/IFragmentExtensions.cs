/*
 * Returns a fragment's title, or an empty string when the fragment is null.
 */
using System;

namespace Intersoft.Crosslight.Android.v7
{
    public static class IFragmentExtensions
    {
        public static string GetTitle(this IFragment fragment)
        {
            Object refTitle = string.Empty;
            return fragment != null ? fragment.Title : (string)refTitle;
        }
    }
}
