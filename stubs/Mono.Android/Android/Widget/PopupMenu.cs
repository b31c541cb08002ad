// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    // A shown popup menu is the one in Showing; the host picks an item with PerformItemClick.
    public partial class PopupMenu : global::Java.Lang.Object
    {
        private IOnMenuItemClickListener onMenuItemClickListener;
        private IOnDismissListener onDismissListener;

        public PopupMenu(Context context, View anchor) : this(context, anchor, GravityFlags.NoGravity) { }
        public PopupMenu(Context context, View anchor, GravityFlags gravity)
        {
            Context = context; Anchor = anchor; Gravity = gravity;
            Menu = new SimpleMenu(context);
            MenuInflater = new MenuInflater(context);
        }
        protected PopupMenu(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static PopupMenu Showing { get; private set; }
        public Context Context { get; private set; }
        public View Anchor { get; private set; }
        public GravityFlags Gravity { get; set; }
        public IMenu Menu { get; private set; }
        public MenuInflater MenuInflater { get; private set; }
        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;
        public event EventHandler<DismissEventArgs> DismissEvent;
        public void SetOnMenuItemClickListener(IOnMenuItemClickListener listener) { onMenuItemClickListener = listener; }
        public void SetOnDismissListener(IOnDismissListener listener) { onDismissListener = listener; }

        public void Inflate(int menuRes) { MenuInflater.Inflate(menuRes, Menu); }
        public void Show() { Showing = this; }
        public void Dismiss()
        {
            if (Showing != this) return;
            Showing = null;
            if (onDismissListener != null) onDismissListener.OnDismiss(this);
            var h = DismissEvent; if (h != null) h(this, new DismissEventArgs(this));
        }
        // The host's tap on item n (0-based) of the shown menu.
        public bool PerformItemClick(int index)
        {
            var item = Menu.GetItem(index);
            Dismiss();
            var simple = item as SimpleMenuItem;
            if (simple != null && simple.Invoke()) return true;
            bool handled = false;
            if (onMenuItemClickListener != null) handled = onMenuItemClickListener.OnMenuItemClick(item);
            var h = MenuItemClick;
            if (h != null) { var e = new MenuItemClickEventArgs(true, item); h(this, e); handled |= e.Handled; }
            return handled;
        }

        public partial class MenuItemClickEventArgs : EventArgs
        {
            public MenuItemClickEventArgs(bool handled, IMenuItem item) { Handled = handled; Item = item; }
            public bool Handled { get; set; }
            public IMenuItem Item { get; private set; }
        }
        public partial class DismissEventArgs : EventArgs
        {
            public DismissEventArgs(PopupMenu menu) { Menu = menu; }
            public PopupMenu Menu { get; private set; }
        }
        public partial interface IOnMenuItemClickListener : IJavaObject, IDisposable
        {
            bool OnMenuItemClick(IMenuItem item);
        }
        public partial interface IOnDismissListener : IJavaObject, IDisposable
        {
            void OnDismiss(PopupMenu menu);
        }
    }
}
