/*
 * Turns a raw resource into a Typeface by copying its bytes to a temporary file in the cache
 * directory, loading the font from that file and then deleting it. A missing resource or a Java IO
 * failure yields null instead of an exception.
 */
#region Using Directives

using System.IO;

using Android.Content;
using Android.Graphics;
using Android.Content.Res;

using Intersoft.Crosslight.Android;

using IOFile = Java.IO.File;
using Typeface = Android.Graphics.Typeface;

#endregion

namespace Intersoft.Crosslight.UI.Android
{
    internal static class FontLoader
    {
        internal static Typeface GetFontFromResource(this Context context, int resource)
        {
            Stream stream = null;
            // Resources.NotFoundException is swallowed, leaving stream null, so the method skips
            // to the final return null.
            try {
                stream = context.Resources.OpenRawResource(resource);
            } catch(Resources.NotFoundException) {}
            
            // The temporary name is built from the current thread's CPU time in milliseconds, for
            // example cacheDir/tmp1234.raw.
            string destinationPath = context.CacheDir + "/tmp" + global::Android.OS.SystemClock.CurrentThreadTimeMillis() + ".raw";
            
            try {
                if (stream != null) {
                    IOFile file = new IOFile(destinationPath);
                    AndroidUtility.WriteFile(file, stream.ToByte());
                    
                    Typeface font = Typeface.CreateFromFile(destinationPath);
                    file.Delete();
                    return font;                    
                }
            } catch(Java.IO.IOException) {
                return null;
            }            

            return null;           
        }
    }
}
