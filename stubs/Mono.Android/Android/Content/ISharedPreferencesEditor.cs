// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System.Collections.Generic;

namespace Android.Content
{
    public partial interface ISharedPreferencesEditor : Android.Runtime.IJavaObject, System.IDisposable
    {
        void Apply();
        ISharedPreferencesEditor Clear();
        bool Commit();
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values);
        ISharedPreferencesEditor Remove(string key);
    }
}
