/*
 * Starts an activity modally with a request code and a callback that receives an object.
 */
using System;
using Android.Content;
using Android.OS;

namespace Intersoft.Crosslight.Android
{
    public interface ISupportModalActivity
    {
        void StartModalActivity(Intent intent, int requestCode, Action<object> callback);
    }
}
