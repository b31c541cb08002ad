/*
 * Wraps the Google Maps Android MapView so that every constructor, including the JNI one, calls
 * InitializeView after the base constructor.
 */
using System;
using Android.Util;
using Android.Runtime;
using Android.Content;
using Android.Gms.Maps;

namespace Intersoft.Crosslight.UI.Android
{
	public class MapView : global::Android.Gms.Maps.MapView
    {
        public MapView(Context context)
            : base(context)
        {
            InitializeView();
        }

        public MapView(Context context, GoogleMapOptions options)
            : base(context, options)
        {
            InitializeView();
        }

        public MapView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            InitializeView();
        }

        protected MapView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializeView();
        }

        public MapView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            InitializeView();
        }
        
        /// <summary>
        /// The body is empty, so the view behaves as the base map view; any setup added here runs
        /// for every constructor.
        /// </summary>
        private void InitializeView()
        {
        }
	}
}
