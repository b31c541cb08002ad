// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System.Collections.Generic;

namespace Android.Content
{
    public partial interface ISharedPreferences : Android.Runtime.IJavaObject, System.IDisposable
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
        bool GetBoolean(string key, bool defValue);
        float GetFloat(string key, float defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        string GetString(string key, string defValue);
        ICollection<string> GetStringSet(string key, ICollection<string> defValues);
    }
}
