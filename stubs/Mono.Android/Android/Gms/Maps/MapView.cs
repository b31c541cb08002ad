// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Gms.Maps
{
    /// <summary>A view holding a <see cref="GoogleMap"/>; the lifecycle calls of its host are accepted, nothing is loaded.</summary>
    public partial class MapView : global::Android.Widget.FrameLayout
    {
        private GoogleMap map;

        public MapView(Context context) : base(context)
        {
        }

        public MapView(Context context, GoogleMapOptions options) : base(context)
        {
        }

        public MapView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public MapView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        protected MapView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>The map, there once OnCreate has run.</summary>
        public GoogleMap Map { get { return map; } }

        public void OnCreate(Bundle savedInstanceState)
        {
            if (map == null)
                map = new GoogleMap();
        }

        public void OnResume()
        {
        }

        public void OnPause()
        {
        }

        public void OnDestroy()
        {
        }

        public void OnLowMemory()
        {
        }

        public void OnSaveInstanceState(Bundle outState)
        {
        }
    }
}
