// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.Views
{
    // The stand-in's menu (options menu, popup menu, action mode, toolbar): items in order of their Order.
    public partial class SimpleMenu : global::Java.Lang.Object, IMenu
    {
        private readonly List<SimpleMenuItem> items = new List<SimpleMenuItem>();

        public SimpleMenu(Context context) { Context = context; }
        public Context Context { get; private set; }
        public IList<SimpleMenuItem> Items { get { return items; } }

        public IMenuItem Add(string title) { return Add(0, 0, 0, title); }
        public IMenuItem Add(int titleRes) { return Add(0, 0, 0, titleRes); }
        public IMenuItem Add(int groupId, int itemId, int order, int titleRes) { return Add(groupId, itemId, order, ResourceString(titleRes)); }
        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new SimpleMenuItem(this, groupId, itemId, order, title);
            int i = items.Count;
            while (i > 0 && items[i - 1].Order > order) i--;
            items.Insert(i, item);
            return item;
        }
        // As on a device, an expanded item's action view (an open search field) collapses first, then leaves the bar with its item.
        public void Clear() { foreach (var i in items.ToArray()) { i.CollapseActionView(); if (i.ActionView != null && i.ActionView.Parent is ViewGroup bar) bar.RemoveView(i.ActionView); } items.Clear(); }
        public IMenuItem FindItem(int id) { return items.FirstOrDefault(i => i.ItemId == id); }
        public IMenuItem GetItem(int index) { return items[index]; }
        public int Size() { return items.Count; }
        public void RemoveItem(int id) { items.RemoveAll(i => i.ItemId == id); }
        public void RemoveGroup(int groupId) { items.RemoveAll(i => i.GroupId == groupId); }
        public bool HasVisibleItems { get { return items.Any(i => i.IsVisible); } }
        public void SetGroupVisible(int group, bool visible) { foreach (var i in items.Where(x => x.GroupId == group)) i.SetVisible(visible); }
        public void SetGroupEnabled(int group, bool enabled) { foreach (var i in items.Where(x => x.GroupId == group)) i.SetEnabled(enabled); }
        public void SetGroupCheckable(int group, bool checkable, bool exclusive) { foreach (var i in items.Where(x => x.GroupId == group)) i.SetCheckable(checkable); }
        public bool PerformIdentifierAction(int id, int flags)
        {
            var item = FindItem(id) as SimpleMenuItem;
            return item != null && item.Invoke();
        }
        // A tap on one item (items of the same id told apart), as the host's finger gives it.
        public virtual bool PerformItemAction(SimpleMenuItem item) { return item.Invoke(); }
        public void Close() { }

        internal string ResourceString(int resId)
        {
            return (Context != null ? Context.Resources : global::Android.Content.Res.Resources.System).GetString(resId);
        }
    }
}
