// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class GridView : global::Android.Widget.AbsListView
    {
        public const int AutoFit = -1;
        public const int OrientationVertical = 1;
        public GridView(Context context) : base(context) { }
        public GridView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public GridView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public GridView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected GridView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int NumColumns { get; set; } = AutoFit;
        public int ColumnWidth { get; set; }
        public int HorizontalSpacing { get; set; }
        public int VerticalSpacing { get; set; }
        public StretchMode StretchMode { get; set; } = StretchMode.StretchColumnWidth;
        public GravityFlags Gravity { get; set; }
        public void SetColumnWidth(int columnWidth) { ColumnWidth = columnWidth; }
    }
}
