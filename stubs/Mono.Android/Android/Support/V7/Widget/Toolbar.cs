// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.Widget
{
    /// <summary>
    /// An app bar: title and subtitle are TextView children, the logo an ImageView child, and its menu items raise
    /// <see cref="MenuItemClick"/> when performed.
    /// </summary>
    public partial class Toolbar : ViewGroup
    {
        private TextView titleView;
        private TextView subtitleView;
        private ImageView logoView;
        private IMenu menu;

        public Toolbar(Context context) : base(context)
        {
        }

        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public Toolbar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected Toolbar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
        }

        public string Title
        {
            get { return titleView == null ? null : titleView.Text; }
            set
            {
                if (!string.IsNullOrEmpty(value) && titleView == null)
                {
                    titleView = new TextView(Context);
                    AddView(titleView);
                }
                if (titleView != null)
                    titleView.Text = value;
            }
        }

        public string Subtitle
        {
            get { return subtitleView == null ? null : subtitleView.Text; }
            set
            {
                if (!string.IsNullOrEmpty(value) && subtitleView == null)
                {
                    subtitleView = new TextView(Context);
                    AddView(subtitleView);
                }
                if (subtitleView != null)
                    subtitleView.Text = value;
            }
        }

        public void SetTitleTextColor(int color)
        {
            if (titleView != null)
                titleView.SetTextColor(new global::Android.Graphics.Color(color));
        }

        public void SetSubtitleTextColor(int color)
        {
            if (subtitleView != null)
                subtitleView.SetTextColor(new global::Android.Graphics.Color(color));
        }

        public Drawable Logo { get; private set; }

        public void SetLogo(int resId)
        {
            SetLogo(resId == 0 ? null : Context.GetDrawable(resId));
        }

        public void SetLogo(Drawable drawable)
        {
            Logo = drawable;
            if (drawable != null && logoView == null)
            {
                logoView = new ImageView(Context);
                AddView(logoView);
            }
            if (logoView != null)
                logoView.SetImageDrawable(drawable);
        }

        public void SetContentInsetsAbsolute(int contentInsetLeft, int contentInsetRight)
        {
        }

        public IMenu Menu
        {
            get
            {
                if (menu == null)
                    menu = new ToolbarMenu(Context, OnMenuItemPerformed);
                return menu;
            }
        }

        public void InflateMenu(int resId)
        {
            new MenuInflater(Context).Inflate(resId, Menu);
        }

        // The activity whose support action bar this toolbar is: its options menu lives in Menu.
        internal global::Android.Support.V4.App.FragmentActivity ActionBarHost;

        // A performed menu item goes to the MenuItemClick listeners, or else to the activity of the action bar.
        private bool OnMenuItemPerformed(IMenuItem item)
        {
            // An item with an action view (a search field) opens it in the toolbar, as a tap on its icon does.
            if (item.ActionView != null)
            {
                item.ExpandActionView();
                if (item.ActionView.Parent == null)
                    AddView(item.ActionView);
                if (item.ActionView is SearchView search)
                    search.Iconified = false;
                return true;
            }
            var handler = MenuItemClick;
            if (handler == null)
                return ActionBarHost != null && ActionBarHost.OnMenuItemSelected(0, item);
            var args = new MenuItemClickEventArgs(true, item);
            handler(this, args);
            return args.Handled;
        }

        public new partial class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int gravity) : base(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent)
            {
                Gravity = gravity;
            }

            public int Gravity { get; set; }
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
