// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    /// <summary>A row of menu items; a performed item raises <see cref="MenuItemClick"/>.</summary>
    public partial class ActionMenuView : global::Android.Widget.LinearLayout
    {
        private IMenu menu;

        public ActionMenuView(Context context) : base(context)
        {
        }

        public ActionMenuView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ActionMenuView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

        public IMenu Menu
        {
            get
            {
                if (menu == null)
                    menu = new ToolbarMenu(Context, OnMenuItemPerformed);
                return menu;
            }
        }

        private bool OnMenuItemPerformed(IMenuItem item)
        {
            var handler = MenuItemClick;
            if (handler == null)
                return false;
            var args = new MenuItemClickEventArgs(true, item);
            handler(this, args);
            return args.Handled;
        }

        public partial class MenuItemClickEventArgs : EventArgs
        {
            public MenuItemClickEventArgs(bool handled, IMenuItem item)
            {
                Handled = handled;
                Item = item;
            }

            public bool Handled { get; set; }

            public IMenuItem Item { get; private set; }
        }
    }
}
