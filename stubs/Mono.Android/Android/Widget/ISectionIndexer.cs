// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Widget
{
    public partial interface ISectionIndexer : Android.Runtime.IJavaObject, System.IDisposable
    {
        int GetPositionForSection(int sectionIndex);
        int GetSectionForPosition(int position);
        global::Java.Lang.Object[] GetSections();
    }
}
