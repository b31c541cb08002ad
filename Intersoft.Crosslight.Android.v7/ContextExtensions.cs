/*
 * Extension methods on an Android Context that convert between dp, sp and pixels, read theme
 * attributes, load drawables, and query the window size, status bar height and API level. Most
 * theme getters route through GetValueFromApplicationAttribute, which reads one attribute and
 * picks a colour, integer or float reading from the requested type. Each getter is therefore a
 * one-line call naming an attribute. The Id variants pass isResource so they get the referenced
 * resource id instead of the resolved value.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

using System;
namespace Intersoft.Crosslight.Android.v7
{
    public static class ContextExtensions
    {
        public static int ConvertDpToPixel(this Context context, float dp)
        {
            DisplayMetrics displayMetrics = context.Resources.DisplayMetrics;
            // The scale is DensityDpi over the 160 dpi baseline: at 480 dpi it is 3, so 16 dp
            // gives 48 px. Math.Round rounds halves to the even neighbour before the int cast.
            return (int)System.Math.Round((double)(dp * ((int)displayMetrics.DensityDpi / 160f)));
        }
        public static float ConvertPixelToDp(this Context context, float px)
        {
            DisplayMetrics displayMetrics = context.Resources.DisplayMetrics;
            // This is the inverse of ConvertDpToPixel and is also rounded to a whole number: 50 px
            // at 480 dpi is 16.67 dp, returned as 17.
            return (float)System.Math.Round((double)(px / ((int)displayMetrics.DensityDpi / 160f)));
        }
        public static float ConvertPixelToSp(this Context context, float px)
        {
            DisplayMetrics displayMetrics = context.Resources.DisplayMetrics;
            // ScaledDensity includes the user's font scale, so sp conversions follow the text-size
            // setting. Unlike the dp pair, the result is not rounded.
            return px / displayMetrics.ScaledDensity;
        }
        public static float ConvertSpToPixel(this Context context, float sp)
        {
            DisplayMetrics displayMetrics = context.Resources.DisplayMetrics;
            return sp * displayMetrics.ScaledDensity;
        }
        public static global::Android.Graphics.Color GetAccentColor(this Context context)
        {
            return context.GetValueFromApplicationAttribute<global::Android.Graphics.Color>(Resource.Attribute.colorAccent, false);
        }
        public static int GetAccentColorId(this Context context)
        {
            // isResource makes the helper return the resource id the attribute refers to, not its
            // integer data.
            return context.GetValueFromApplicationAttribute<int>(Resource.Attribute.colorAccent, true);
        }
        public static float GetActionBarSize(this Context context)
        {
            // actionBarSize is the one float attribute read as a dimension, so this returns
            // pixels, not dp.
            return context.GetValueFromApplicationAttribute<float>(Resource.Attribute.actionBarSize, false);
        }
        public static global::Android.Graphics.Color GetActionMenuTextColor(this Context context)
        {
            return context.GetValueFromApplicationAttribute<global::Android.Graphics.Color>(Resource.Attribute.actionMenuTextColor, false);
        }
        public static global::Android.Graphics.Color GetActionModeBackground(this Context context)
        {
            return context.GetValueFromApplicationAttribute<global::Android.Graphics.Color>(16843483, false);
        }

        public static global::Android.Graphics.Drawables.Drawable GetCheckMarkDrawable(this Context context, int checkMarkDrawableId, global::Android.Graphics.Color? filter = null)
        {
            global::Android.Graphics.Drawables.Drawable drawable;
            // From API 21 the context loads the drawable itself; older levels go through
            // Resources.
            if (context.IsApiLevel21())
            {
                drawable = context.GetDrawable(checkMarkDrawableId);
            }
            else
            {
                drawable = context.Resources.GetDrawable(checkMarkDrawableId);
                // A bitmap result is replaced by a new BitmapDrawable over the same bitmap, so the
                // filter below lands on that new instance rather than on the one Resources handed
                // out. Other drawable kinds pass through unchanged.
                BitmapDrawable bitmapDrawable = drawable as BitmapDrawable;
                if (bitmapDrawable != null)
                {
                    drawable = new BitmapDrawable(bitmapDrawable.Bitmap);
                }
            }
            if (filter.HasValue)
            {
                // SrcIn paints the filter colour wherever the drawable has pixels, which keeps its
                // shape. Alpha is reset to 255 so the tint shows fully opaque.
                global::Android.Graphics.PorterDuffColorFilter porterDuffColorFilter = new global::Android.Graphics.PorterDuffColorFilter(filter.Value, global::Android.Graphics.PorterDuff.Mode.SrcIn);
                drawable.SetAlpha(255);
                drawable.SetColorFilter(porterDuffColorFilter);
            }
            return drawable;
        }
        public static global::Android.Graphics.Drawables.Drawable GetDrawable(this Context context, int id)
        {
            return context.Resources.GetDrawable(id);
        }
        public static global::Android.Graphics.Drawables.Drawable GetDrawable(this Context context, string name)
        {
            // The name is resolved to an id of the drawable resource type before loading.
            int resourceIdFromResourceString = AndroidUtility.GetResourceIdFromResourceString(context, name, "drawable");
            return context.GetDrawable(resourceIdFromResourceString);
        }
        public static global::Android.Graphics.Drawables.Drawable GetDrawable(this Context context, global::Android.Graphics.Color color)
        {
            return new ColorDrawable(color);
        }
        public static LayoutInflater GetLayoutInflater(this Context context)
        {
            // Returns null if the service is not a LayoutInflater.
            return context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
        }
        public static global::Android.Graphics.Color GetPrimaryColor(this Context context)
        {
            return context.GetValueFromApplicationAttribute<global::Android.Graphics.Color>(Resource.Attribute.colorPrimary, false);
        }
        public static int GetPrimaryColorId(this Context context)
        {
            return context.GetValueFromApplicationAttribute<int>(Resource.Attribute.colorPrimary, true);
        }
        public static global::Android.Graphics.Color GetPrimaryDarkColor(this Context context)
        {
            return context.GetValueFromApplicationAttribute<global::Android.Graphics.Color>(Resource.Attribute.colorPrimaryDark,  false);
        }
        public static global::Android.Graphics.Color GetPrimaryTextColor(this Context context)
        {
            return context.GetValueFromApplicationAttribute<global::Android.Graphics.Color>(Resource.Attribute.primaryTextColor, false);
        }
        public static global::Android.Graphics.Color GetSelectionBackground(this Context context)
        {
            return context.GetValueFromApplicationAttribute<global::Android.Graphics.Color>(Resource.Attribute.selectionBackground, false);
        }
        public static int GetSelectionBackgroundId(this Context context)
        {
            return context.GetValueFromApplicationAttribute<int>(Resource.Attribute.selectionBackground, true);
        }
        public static int GetStatusBarHeight(this Context context)
        {
            // Looks up the platform dimension by name. GetIdentifier gives 0 when it does not
            // exist, and then the reported height is 0.
            int identifier = context.Resources.GetIdentifier("status_bar_height", "dimen", "android");
            if (identifier > 0)
            {
                return context.Resources.GetDimensionPixelSize(identifier);
            }
            return 0;
        }
        public static TType GetValueFromApplicationAttribute<TType>(this Context context, int attributeId, bool isResource = false)
        {
            TypedValue typedValue = new TypedValue();
            // Only the one attribute is read, so every branch below takes it from index 0 of the
            // returned array.
            TypedArray typedArray = context.ObtainStyledAttributes(typedValue.Data, new int[]
            {
                attributeId
            });
            Type typeFromHandle = typeof(TType);
            // Stays null for any TType other than Color, int or float. The final cast then gives
            // null for reference types and throws for value types.
            object result = null;
            if (typeFromHandle == typeof(global::Android.Graphics.Color))
            {
                // A missing colour attribute yields 0, which is a fully transparent colour.
                result = typedArray.GetColor(0, 0);
            }
            else
            {
                if (typeFromHandle == typeof(int))
                {
                    result = (isResource ? typedArray.GetResourceId(0, 0) : typedArray.GetInt(0, 0));
                }
                else
                {
                    if (typeFromHandle == typeof(float))
                    {
                        // Dimensions are converted to pixels using the display metrics; other
                        // float attributes are read as plain floats.
                        if (attributeId == Resource.Attribute.actionBarSize)
                        {
                            result = typedArray.GetDimension(0, 0f);
                        }
                        else
                        {
                            result = typedArray.GetFloat(0, 0f);
                        }
                    }
                }
            }
            // The array is recycled only after the value has been copied into result, so nothing
            // reads it afterwards.
            typedArray.Recycle();
            return (TType)(result);
        }
        public static global::Android.Graphics.Point GetWindowSize(this Context context)
        {
            // GetSystemService returns a plain Java object, so JavaCast is needed to reach the
            // window manager's default display.
            Display defaultDisplay = context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>().DefaultDisplay;
            global::Android.Graphics.Point point = new global::Android.Graphics.Point();
            // GetSize fills the point with the display width and height in pixels.
            defaultDisplay.GetSize(point);
            return point;
        }
        public static bool IsApiLevel(this Context context, BuildVersionCodes targetApi)
        {
            // Compares the running device's SDK level; the context is not consulted.
            return Build.VERSION.SdkInt >= targetApi;
        }
        public static bool IsApiLevel16(this Context context)
        {
            return ContextExtensions.IsApiLevel(context, BuildVersionCodes.JellyBean);
        }
        public static bool IsApiLevel21(this Context context)
        {
            return ContextExtensions.IsApiLevel(context, BuildVersionCodes.Lollipop);
        }
    }
}
