// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using Android.Graphics.Drawables;

namespace Android.Views
{
    // One item of a SimpleMenu; Invoke is the tap: the item's click listener first.
    public partial class SimpleMenuItem : global::Java.Lang.Object, IMenuItem
    {
        private IMenuItemOnMenuItemClickListener clickListener;
        private IMenuItemOnActionExpandListener expandListener;

        internal SimpleMenuItem(SimpleMenu menu, int groupId, int itemId, int order, string title)
        {
            Menu = menu; GroupId = groupId; ItemId = itemId; Order = order; Title = title;
            IsVisible = true; IsEnabled = true;
        }
        public SimpleMenu Menu { get; private set; }
        public int ItemId { get; private set; }
        public int GroupId { get; private set; }
        public int Order { get; private set; }
        public string Title { get; private set; }
        public global::Java.Lang.ICharSequence TitleFormatted { get { return Title == null ? null : new global::Java.Lang.String(Title); } }
        public IMenuItem SetTitle(string title) { Title = title; return this; }
        public IMenuItem SetTitle(int title) { Title = Menu.ResourceString(title); return this; }
        public Drawable Icon { get; private set; }
        public int IconResourceId { get; private set; }
        public IMenuItem SetIcon(Drawable icon) { Icon = icon; return this; }
        public IMenuItem SetIcon(int iconRes) { IconResourceId = iconRes; Icon = null; return this; }
        public bool IsVisible { get; private set; }
        public IMenuItem SetVisible(bool visible) { IsVisible = visible; return this; }
        public bool IsEnabled { get; private set; }
        public IMenuItem SetEnabled(bool enabled) { IsEnabled = enabled; return this; }
        public bool IsCheckable { get; private set; }
        public IMenuItem SetCheckable(bool checkable) { IsCheckable = checkable; return this; }
        public bool IsChecked { get; private set; }
        public IMenuItem SetChecked(bool @checked) { IsChecked = @checked; return this; }
        public ShowAsAction ShowAsAction { get; private set; }
        public void SetShowAsAction(ShowAsAction actionEnum) { ShowAsAction = actionEnum; }
        public IMenuItem SetShowAsActionFlags(ShowAsAction actionEnum) { ShowAsAction = actionEnum; return this; }
        public View ActionView { get; private set; }
        public int ActionViewResourceId { get; private set; }
        public IMenuItem SetActionView(View view) { ActionView = view; if (view is global::Android.Support.V7.Widget.SearchView search) search.MenuItem = this; return this; }
        public IMenuItem SetActionView(int resId)
        {
            ActionViewResourceId = resId;
            ActionView = LayoutInflater.From(Menu.Context).Inflate(resId, null);
            return this;
        }
        public bool IsActionViewExpanded { get; private set; }
        public bool ExpandActionView()
        {
            if (IsActionViewExpanded) return true;
            if (expandListener != null && !expandListener.OnMenuItemActionExpand(this)) return false;
            IsActionViewExpanded = true;
            return true;
        }
        public bool CollapseActionView()
        {
            if (!IsActionViewExpanded) return true;
            if (expandListener != null && !expandListener.OnMenuItemActionCollapse(this)) return false;
            IsActionViewExpanded = false;
            // As on a device, a search field empties its query, and the collapsed action view leaves its bar.
            if (ActionView is global::Android.Support.V7.Widget.SearchView search) search.OnActionViewCollapsed();
            if (ActionView?.Parent is ViewGroup bar) bar.RemoveView(ActionView);
            return true;
        }
        public IMenuItem SetOnMenuItemClickListener(IMenuItemOnMenuItemClickListener menuItemClickListener) { clickListener = menuItemClickListener; return this; }
        public IMenuItem SetOnActionExpandListener(IMenuItemOnActionExpandListener listener) { expandListener = listener; return this; }
        public bool HasSubMenu { get { return false; } }
        public global::Android.Content.Intent Intent { get; set; }

        // True when the item's own listener handled the tap; otherwise the owner (activity) handles it.
        // As on a device, a checkable item keeps its state: the app sets it from its callback.
        public bool Invoke()
        {
            if (!IsEnabled) return true;
            return clickListener != null && clickListener.OnMenuItemClick(this);
        }
        public override string ToString() { return Title ?? ""; }
    }
}
