// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Widget
{
    public partial interface IAdapter : Android.Runtime.IJavaObject, System.IDisposable
    {
        int Count { get; }
        bool HasStableIds { get; }
        bool IsEmpty { get; }
        int ViewTypeCount { get; }
        global::Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        int GetItemViewType(int position);
        global::Android.Views.View GetView(int position, global::Android.Views.View convertView, global::Android.Views.ViewGroup parent);
    }
}
