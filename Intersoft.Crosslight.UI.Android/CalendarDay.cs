/*
 * A TextView for a calendar day that applies the font loaded from the raw resource as its normal
 * typeface when it is created.
 */
using System;
using Android.Util;
using Android.Widget;
using Android.Runtime;
using Android.Graphics;
using Android.Content;

namespace Intersoft.Crosslight.UI.Android
{
	public class CalendarDay : TextView
    {
        private Typeface _fontFace;
        private bool _fontLoaded;
        
        protected CalendarDay(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            // The JNI constructor has no context parameter, so it passes the view's Context
            // property.
            Initialize(Context);
        }
    
        public CalendarDay(Context context)
            : base(context)
        {
            Initialize(context);
        }
        
        public CalendarDay(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize(context);
        }
        
        public CalendarDay(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Initialize(context);
        }

        private void Initialize(Context context)
        {
            // With a null context no font is loaded and the default typeface stays; the flag skips
            // loading when Initialize runs again on the same instance.
            if (context != null)
            {
                if (!_fontLoaded)
                {
                    _fontFace = context.GetFontFromResource(Resource.Raw.proxima);
                
                    this.SetTypeface(_fontFace, TypefaceStyle.Normal);
                    
                    _fontLoaded = true;
                }
            }
        }
	}
}
