// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.Views;

namespace Android.Support.V7.Widget
{
    /// <summary>The menu of a toolbar or action menu view: performing an item runs its own click listener, else its owner's.</summary>
    internal sealed class ToolbarMenu : SimpleMenu, IMenu
    {
        private readonly Func<IMenuItem, bool> onItemPerformed;

        public ToolbarMenu(Context context, Func<IMenuItem, bool> onItemPerformed) : base(context)
        {
            this.onItemPerformed = onItemPerformed;
        }

        bool IMenu.PerformIdentifierAction(int id, int flags)
        {
            var item = FindItem(id) as SimpleMenuItem;
            if (item == null || !item.IsEnabled)
                return false;
            return item.Invoke() || onItemPerformed(item);
        }

        // Shows the item's action view in the toolbar, as a tap on the item does.
        internal void ShowActionView(IMenuItem item) { onItemPerformed(item); }

        public override bool PerformItemAction(SimpleMenuItem item)
        {
            return item.IsEnabled && (item.Invoke() || onItemPerformed(item));
        }
    }
}
