// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.Design.Widget
{
    /// <summary>A drawer panel: header views as children, and a menu whose items run their click listeners when performed.</summary>
    public partial class NavigationView : global::Android.Support.Design.Internal.ScrimInsetsFrameLayout
    {
        private IMenu menu;

        public NavigationView(Context context) : base(context)
        {
        }

        public NavigationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public NavigationView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected NavigationView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public IMenu Menu
        {
            get
            {
                if (menu == null)
                    menu = new SimpleMenu(Context);
                return menu;
            }
        }

        public void AddHeaderView(global::Android.Views.View view)
        {
            AddView(view);
        }
    }
}
